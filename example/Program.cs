using System;

using Profanity.Filter;


namespace Profanity.Example
{
    public class Program
    {
        /// <summary>
        /// Prints one line for each argument: the argument, CheckIfBadWord's answer and
        /// ConvertBadWord's result, or the message of the exception thrown for empty text.
        /// </summary>
        public static void Main(string[] args)
        {
            foreach (string text in args)
            {
                try
                {
                    Console.WriteLine("\"" + text + "\": " + ProfanityFilter.CheckIfBadWord(text) +
                            ", \"" + ProfanityFilter.ConvertBadWord(text) + "\"");
                }
                catch (ArgumentNullException e)
                {
                    Console.WriteLine("\"" + text + "\": " + e.Message);
                }
            }
        }
    }
}
