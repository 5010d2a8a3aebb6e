/*
 * Maps a species number to its name and to portrait frame numbers, which are counted from a first
 * frame for each species. One shared Random picks the random portraits.
 */
using System;

namespace Game
{
	class SpeciesUtil
	{
		private static readonly Random random;

		// each species has 13 portrait frames from its first: four random ones, then dead, ill,
		// addicted, angry and transmission
		private static readonly byte[] FIRST_FRAMES = { 0, 1, 53, 66, 79, 92, 105, 14, 27, 40 };

		static SpeciesUtil()
		{
			random = new Random();
		}

		public static string GetName(byte species)
		{
			switch (species)
			{
				case 1: return "catto";
				case 2: return "beeboop";
				case 3: return "vectron";
				case 4: return "lintorian";
				case 5: return "grogA";
				case 6: return "grogB";
				case 7: return "doggo";
				case 8: return "monke";
				case 9: return "ratto";
				default: return "unknown";
			}
		}

		public static byte GetRandomPortrait(byte species)
		{
			// For species 7 the first frame is 14, so this returns 14 to 17, and the dead, ill,
			// addicted, angry and transmission frames are 18 to 22. A species above 9 is outside
			// FIRST_FRAMES and throws IndexOutOfRangeException here and in the other portrait
			// methods, while GetName returns "unknown" for it.
			return (byte)(FIRST_FRAMES[species] + random.Next(4));
		}

		public static byte GetDeadPortrait(byte species)
		{
			return (byte)(FIRST_FRAMES[species] + 4);
		}

		public static byte GetIllPortrait(byte species)
		{
			return (byte)(FIRST_FRAMES[species] + 5);
		}

		public static byte GetAddictedPortrait(byte species)
		{
			return (byte)(FIRST_FRAMES[species] + 6);
		}

		public static byte GetAngryPortrait(byte species)
		{
			return (byte)(FIRST_FRAMES[species] + 7);
		}

		public static byte GetTransmissionPortrait(byte species)
		{
			return (byte)(FIRST_FRAMES[species] + 8);
		}
	}
}
