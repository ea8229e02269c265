/*
 * Finds and censors listed words by turning each ProfanityList.badWordList entry into a
 * whole-word, case-insensitive regex. CheckIfBadWord stops at the first entry that matches.
 * ConvertBadWord runs every entry over the running text and hands each match to StarCensoredMatch
 * to mask it.
 */
using System;
using System.Text.RegularExpressions;

using UnityEngine;


namespace Profanity.Filter
{
    public class ProfanityFilter
    {

        public ProfanityFilter()
        {
        }


        /// <summary>
        /// Replacement characters; StarCensoredMatch picks one at random for each inner letter of a
        /// match.
        /// </summary>
        private static char[] symbolArray = { '&', '#', '%', '!', '@', '?', '*' };

        public static bool CheckIfBadWord(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                throw new ArgumentNullException("Text is required");
            }

            // Stays false when no entry matches; the loop breaks on the first match, so later
            // entries are not tried.
            bool check = false;
            foreach (string str in ProfanityList.badWordList)
            {
                string pattern = ToRegexPattern(str);

                check = Regex.IsMatch(text, pattern, RegexOptions.IgnoreCase |
                        RegexOptions.Compiled);

                if (check)
                {
                    break;
                }
            }
            return check;
        }



        /// <summary>
        /// Escapes the entry, maps * to a lazy any-run and ? to a single character, then wraps it
        /// in \b, so "ass" becomes \bass\b, matching "ass!" but not "class".
        /// </summary>
        private static string ToRegexPattern(string wildcardSearch)
        {
            string regexString = Regex.Escape(wildcardSearch);

            regexString = regexString.Replace(@"\*", ".*?");
            regexString = regexString.Replace(@"\?", ".");

            // A pattern that begins with a wildcard drops that leading .*? and starts instead with
            // a lazily repeated (^\b) group.
            if (regexString.StartsWith(".*?"))
            {
                regexString = regexString.Substring(3);
                regexString = @"(^\b)*?" + regexString;
            }

            regexString = @"\b" + regexString + @"\b";
            return regexString;
        }

        public static string ConvertBadWord(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                throw new ArgumentNullException("Text is required");
            }
            string returnString = text;

            foreach (string str in ProfanityList.badWordList)
            {
                string pattern = ToRegexPattern(str);

                // Each pass works on the previous pass's output, so list order decides which entry
                // censors overlapping text.
                returnString = Regex.Replace(returnString, pattern, StarCensoredMatch, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            }
            return returnString;

        }

        private static string StarCensoredMatch(Match m)
        {
            // Keeps the first and last characters; "hell" becomes something like "h#@l", and a
            // match of one or two characters comes back unchanged.
            string word = m.Captures[0].Value;

            char[]chars = word.ToCharArray();
            for (int i=1; i<word.Length - 1; i++) {
                // Unity's integer Range excludes the upper bound, so r is always a valid index
                // into symbolArray.
                int r= UnityEngine.Random.Range(0,symbolArray.Length);
                chars [i] = symbolArray[r];
            }

            return new string (chars);
        }
    }
}
