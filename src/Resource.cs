/*
 * Holds static resources shared by the game: one 8 by 8 grid of shorts per crew rank insignia, and
 * one DatabasePage.
 */
namespace Game
{
	class Resource
	{
		// the insignia art is missing: blank placeholders
		public static readonly short[,] rankCommander = new short[8, 8];
		/// <summary>
		/// Each grid is allocated once, at type initialisation. The readonly field keeps that same
		/// array, though its cells can still be written.
		/// </summary>
		public static readonly short[,] rankLtCommander = new short[8, 8];
		public static readonly short[,] rankLt = new short[8, 8];
		public static readonly short[,] rankCrewman = new short[8, 8];
		public static readonly short[,] rankEnsign = new short[8, 8];
		public static readonly short[,] rankPirateLord = new short[8, 8];
		public static readonly short[,] rankPirate = new short[8, 8];
		public static readonly short[,] rankPassenger = new short[8, 8];
		public static readonly short[,] rankEngineer = new short[8, 8];
		public static readonly short[,] rankDoctor = new short[8, 8];
		public static readonly short[,] rankWaster = new short[8, 8];
		public static readonly short[,] rankCook = new short[8, 8];
		public static readonly short[,] rankUnknown = new short[8, 8];

		public static readonly DatabasePage database = new DatabasePage();
	}
}
