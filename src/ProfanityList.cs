/*
 * Holds the fixed set of words the filter looks for, built once by the static constructor and
 * exposed as one shared list.
 */
using System.Collections.Generic;
namespace Profanity.Filter
{
	public class ProfanityList
	{
		public ProfanityList ()
		{
			
		}

		private static List<string> profanList;

		/// <summary>
		/// Returns the same mutable list on every call, so entries added or removed through it
		/// change every later check and censor.
		/// </summary>
		public static List<string> badWordList { get {return profanList;}}

		static ProfanityList ()
		{
			// Entries may contain spaces or hyphens, which are escaped into regex literals, and
			// ConvertBadWord applies them in the order added here.
			profanList = new List<string> ();

			profanList.Add ("arse");
			profanList.Add ("arsehole");
			profanList.Add ("ass");
			profanList.Add ("asshole");
			profanList.Add ("badass");
			profanList.Add ("bastard");
			profanList.Add ("bitch");
			profanList.Add ("bullshit");
			profanList.Add ("bum");
			profanList.Add ("cock");
			profanList.Add ("cunt");
			profanList.Add ("dick");
			profanList.Add ("dickhead");
			profanList.Add ("dumbass");
			profanList.Add ("fatass");
			profanList.Add ("fuck");
			profanList.Add ("fucker");
			profanList.Add ("fucking");
			profanList.Add ("Greek");
			profanList.Add ("holy shit");
			profanList.Add ("hell");
			profanList.Add ("jackass");
			profanList.Add ("jerk off");
			profanList.Add ("kick ass");
			profanList.Add ("kick-ass");
			profanList.Add ("kike");
			profanList.Add ("kikes");
			profanList.Add ("nigga");
			profanList.Add ("nigger");
			profanList.Add ("piss");
			profanList.Add ("pussy");
			profanList.Add ("semi");
			profanList.Add ("shit");
			profanList.Add ("shittier");
			profanList.Add ("shittiest");
			profanList.Add ("shitty");

		}


	}
}
