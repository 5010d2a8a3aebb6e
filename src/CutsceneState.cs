/*
 * Static intro and cutscene progress shared program-wide: slide, fade, frame, vibrate flag and
 * buffered image.
 */
using RobLib;

namespace Game
{
	class CutsceneState
	{
		public static bool vibrate;
		public static byte introSlide;
		public static byte introFade;
		public static byte cutsceneIndex;
		public static byte cutsceneSlide;
		public static short cutsceneFrame;
		public static short[,] bufferedIntroImage;
	}
}
