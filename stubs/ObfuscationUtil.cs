// Stand-in for the game's string obfuscation, which is not part of this program: it hands the text
// back unchanged, so a command is typed in the form its case label holds.
namespace Game
{
	class ObfuscationUtil
	{
		public static string Obfuscate(string text)
		{
			return text;
		}

		public static string Deobfuscate(string text)
		{
			return text;
		}
	}
}
