namespace Game
{
	class TransmissionUtil
	{
		public static void Send(byte portrait, int system, string text)
		{
			GameState.transmissions.Add(new Transmission(portrait, system, text));
			GameState.flashTransmission = true;
		}

		public static void Send(byte portrait, string text)
		{
			// from the system the player is in
			Send(portrait, GameState.inSystem, text);
		}
	}
}
