namespace Game
{
	class ProgramState
	{
		public static Language language = new Language();

		public static int screenWidth = 80;
		public static int screenHeight = 25;
		public static bool uiAnimation = true;

		// the last message shown, and how often in a row it told of one resource
		public static string message;
		public static byte lastMessageResource;
		public static int messageQuantity;
	}
}
