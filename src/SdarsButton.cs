/*
 * Holds a menu button's id, hot key, label key and display mode. It answers whether the button can
 * be chosen now and how many characters wide its label is.
 */
namespace Game
{
	// a button of an on-screen menu, or a divider between buttons
	class SdarsButton
	{
		private readonly string label;
		private readonly byte mode;

		/// <summary>
		/// The id-only form builds a divider: the label is null and the key and mode keep their
		/// default values.
		/// </summary>
		public SdarsButton(short id)
		{
			Id = id;
		}

		public SdarsButton(short id, string label, char key, byte mode = Sdars.ALWAYS_ON)
		{
			Id = id;
			Key = key;
			this.label = label;
			this.mode = mode;
		}

		public short Id { get; }
		public char Key { get; }

		public static bool ButtonAvailable(SdarsButton button)
		{
			if (button.Id == Sdars.DIVIDER)
			{
				return false;
			}
			// Dynamic buttons, hidden or not, follow Sdars.availableActions indexed by their id;
			// every other button that is not a divider is always available.
			if (button.mode == Sdars.DYNAMIC_ON || button.mode == Sdars.HIDDEN_DYNAMIC_ON)
			{
				return Sdars.availableActions[button.Id];
			}
			return true;
		}

		public static int GetWidth(SdarsButton button)
		{
			if (button.Id == Sdars.DIVIDER || button.mode == Sdars.HIDDEN_ON || button.mode == Sdars.HIDDEN_DYNAMIC_ON)
			{
				return 0;
			}
			// The width is the length of the translated text, looked up with the label as its key.
			return ProgramState.language.GetText(button.label).Length;
		}
	}
}
