/*
 * Holds a transmission: the portrait frame to show, a system index and the text.
 */
namespace Game
{
	class Transmission
	{
		public byte portrait;
		public int system;
		public string text;

		public Transmission(byte portrait, int system, string text)
		{
			this.portrait = portrait;
			this.system = system;
			this.text = text;
		}
	}
}
