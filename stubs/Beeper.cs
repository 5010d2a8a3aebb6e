// Stand-in for the engine's sound output, which is not part of this program: it plays nothing and
// only counts the beeps asked of it.
namespace Game
{
	class Beeper
	{
		public int errors;
		public int acknowledgements;

		public void BeepError()
		{
			errors++;
		}

		public void BeepAcknowledge()
		{
			acknowledgements++;
		}
	}
}
