/*
 * Builds random ship names from a fixed list of syllables, using one shared Random.
 */
using System;

namespace Game
{
	class ShipUtil
	{
		private static readonly Random random;
		private static readonly string[] SYLLABLES = { "ka", "zo", "ri", "tan", "vel", "mor", "qua", "sen", "dru", "pix" };

		static ShipUtil()
		{
			random = new Random();
		}

		public static string GenerateName()
		{
			// two or three random syllables
			string name = "";
			for (int i = 2 + random.Next(2); i > 0; i--)
			{
				name += SYLLABLES[random.Next(SYLLABLES.Length)];
			}
			// Picking "ka" then "vel" gives "kavel", which is returned as "Kavel", with only the
			// first letter raised.
			return char.ToUpper(name[0]) + name.Substring(1);
		}
	}
}
