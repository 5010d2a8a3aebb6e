namespace Game
{
	//  A struct to store a dependency.  Holds index of the System and the Entity
	//  index.
	public readonly struct SystemEntityPair
	{
		/// <summary>
		/// Both indices are stored unchecked, so negative or out-of-range values pass through
		/// unchanged.
		/// </summary>
		public SystemEntityPair(int systemIndex, int entityIndex)
		{
			SystemIndex = systemIndex;
			EntityIndex = entityIndex;
		}

		public int SystemIndex { get; }
		public int EntityIndex { get; }

		public override string ToString() => $"SystemEntityPair({SystemIndex},{EntityIndex})";
	}
}
