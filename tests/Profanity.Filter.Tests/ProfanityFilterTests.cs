/*
 * Exercises the static profanity check and conversion against a word list shared by every caller.
 * Tests that need extra words add them through WithEntries, which puts them into the shared list
 * only while the test body runs. AssertCensored checks a conversion by its kept prefix and suffix,
 * its unchanged length and the symbols between them. Because the list is shared, any test that
 * adds words must take them out again before another test reads it.
 */
using System;

using Xunit;


namespace Profanity.Filter.Tests
{
    /// <summary>
    /// One class, so that xunit runs these tests one at a time: some add entries to the shared
    /// list and take them out again, and no other test may see them.
    /// </summary>
    public class ProfanityFilterTests
    {
        /// <summary>
        /// The set of characters a censored letter may become; AssertCensored accepts any one of
        /// them in any position.
        /// </summary>
        private const string Symbols = "&#%!@?*";

        private static void WithEntries(string[] entries, Action test)
        {
            ProfanityList.badWordList.AddRange(entries);
            // The removal sits in finally so that added words still leave the list when an
            // assertion in the test body throws.
            try
            {
                test();
            }
            finally
            {
                foreach (string entry in entries)
                {
                    ProfanityList.badWordList.Remove(entry);
                }
            }
        }

        /// <summary>
        /// Converts text and checks that only the characters between start and end were replaced,
        /// each by one of the symbols.
        /// </summary>
        private static void AssertCensored(string text, string start, string end)
        {
            string actual = ProfanityFilter.ConvertBadWord(text);
            Assert.StartsWith(start, actual);
            Assert.EndsWith(end, actual);
            Assert.Equal(text.Length, actual.Length);
            // For "What the hell is this" (21 characters), the start is 10 characters and the end
            // is 9, so Substring(10, 2) checks just "el".
            foreach (char c in actual.Substring(start.Length, text.Length - start.Length - end.Length))
            {
                Assert.Contains(c, Symbols);
            }
        }

        [Fact]
        public void CheckIfBadWordFindsListedWordInAnyCase()
        {
            Assert.True(ProfanityFilter.CheckIfBadWord("What the HELL"));
            Assert.True(ProfanityFilter.CheckIfBadWord("Arse, that hurt"));
            Assert.False(ProfanityFilter.CheckIfBadWord("What a fine day"));
        }

        [Fact]
        public void ConvertBadWordKeepsFirstAndLastLettersAndTheRestOfTheText()
        {
            AssertCensored("What the hell is this", "What the h", "l is this");
        }

        [Fact]
        public void BadWordListChangesLaterChecksAndConversions()
        {
            WithEntries(new[] { "zonk" }, () =>
            {
                Assert.True(ProfanityFilter.CheckIfBadWord("a zonk here"));
                AssertCensored("a zonk here", "a z", "k here");
            });
            // Checked after WithEntries returns, so these lines show that the removal took effect
            // and the added word no longer matches or converts.
            Assert.False(ProfanityFilter.CheckIfBadWord("a zonk here"));
            Assert.Equal("a zonk here", ProfanityFilter.ConvertBadWord("a zonk here"));
        }

        [Fact]
        public void OnlyWholeWordsMatch()
        {
            Assert.False(ProfanityFilter.CheckIfBadWord("first class"));
            Assert.Equal("first class", ProfanityFilter.ConvertBadWord("first class"));
        }

        [Fact]
        public void WildcardsMatchAnyRunOrOneCharacterAndALeadingStarIsDropped()
        {
            WithEntries(new[] { "dar*ng", "b?d", "*ling" }, () =>
            {
                Assert.True(ProfanityFilter.CheckIfBadWord("my darling"));
                Assert.True(ProfanityFilter.CheckIfBadWord("too bad"));
                Assert.False(ProfanityFilter.CheckIfBadWord("some bread"));
                // A lone "ling" matches "*ling" but "sibling" does not, because the leading star
                // is dropped and only whole words match.
                Assert.True(ProfanityFilter.CheckIfBadWord("a ling"));
                Assert.False(ProfanityFilter.CheckIfBadWord("a sibling"));
            });
        }

        [Fact]
        public void EachEntryWorksOnWhatTheEarlierOnesWrote()
        {
            // "kick-ass" has 8 characters; the start is 6 and the end is 1, so exactly one
            // character at index 6 must be a symbol.
            AssertCensored("kick-ass", "kick-a", "s");
        }

        [Fact]
        public void MatchesOfTwoCharactersComeBackUnchanged()
        {
            WithEntries(new[] { "zz" }, () =>
            {
                Assert.True(ProfanityFilter.CheckIfBadWord("zz top"));
                // The match is found, but keeping the first and last letters of a two-letter word
                // leaves nothing to replace.
                Assert.Equal("zz top", ProfanityFilter.ConvertBadWord("zz top"));
            });
        }

        [Fact]
        public void NullOrEmptyTextThrows()
        {
            Assert.Throws<ArgumentNullException>(() => ProfanityFilter.CheckIfBadWord(null));
            Assert.Throws<ArgumentNullException>(() => ProfanityFilter.CheckIfBadWord(""));
            Assert.Throws<ArgumentNullException>(() => ProfanityFilter.ConvertBadWord(null));
            Assert.Throws<ArgumentNullException>(() => ProfanityFilter.ConvertBadWord(""));
        }
    }
}
