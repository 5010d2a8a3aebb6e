namespace Game
{
	class Constant
	{
		public const int SECONDS_IN_A_YEAR = 31536000;

		// palette colour of each flag, 0 = none
		public static readonly short[] FLAG_COLOURS = { 0, 12, 10, 9, 14, 13, 11 };
	}
}
