/*
 * Holds one flag per key: the letters a to z, the four arrows and their ctrl variants, gravKey,
 * backspace, space, enter and escape. Sdars reads it through Sdars.input, and its tests show the
 * arrows standing in for w, s, a and d.
 */
namespace Game
{
	// the keys held, set by whoever owns the keyboard
	class Input
	{
		public bool aKey;
		public bool bKey;
		public bool cKey;
		public bool dKey;
		public bool eKey;
		public bool fKey;
		public bool gKey;
		public bool hKey;
		public bool iKey;
		public bool jKey;
		public bool kKey;
		public bool lKey;
		public bool mKey;
		public bool nKey;
		public bool oKey;
		public bool pKey;
		public bool qKey;
		public bool rKey;
		public bool sKey;
		public bool tKey;
		public bool uKey;
		public bool vKey;
		public bool wKey;
		public bool xKey;
		public bool yKey;
		public bool zKey;
		public bool upKey;
		public bool downKey;
		public bool leftKey;
		public bool rightKey;
		public bool ctrlUpKey;
		public bool ctrlDownKey;
		public bool ctrlLeftKey;
		public bool ctrlRightKey;
		public bool gravKey;
		public bool backSpaceKey;
		public bool spaceKey;
		public bool enterKey;
		public bool escapeKey;
	}
}
