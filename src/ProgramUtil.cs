/*
 * Reports a message by storing it in ProgramState.message and printing it, to standard output or
 * to standard error.
 */
using System;

namespace Game
{
	class ProgramUtil
	{
		public static void Message(string text)
		{
			ProgramState.message = text;
			Console.WriteLine(text);
		}

		public static void Warn(string text)
		{
			ProgramState.message = text;
			Console.Error.WriteLine(text);
		}
	}
}
