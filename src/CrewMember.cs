/*
 * Holds one crew member: species, crew position, condition code and the portrait frame shown for
 * them, built either from separate values or from a comma-separated string.
 */
namespace Game
{
	class CrewMember
	{
		public byte species;
		public byte position;
		public byte condition; // 0 healthy, 1 dead, 2 ill, 3 addicted, 4 angry
		public byte frame;

		public CrewMember(byte species, byte position)
		{
			this.species = species;
			this.position = position;
			frame = SpeciesUtil.GetRandomPortrait(species);
		}

		public CrewMember(string serialised)
		{
			// species, position and condition, comma separated
			string[] values = serialised.Split(',');
			species = byte.Parse(values[0]);
			position = byte.Parse(values[1]);
			condition = byte.Parse(values[2]);
			frame = SpeciesUtil.GetRandomPortrait(species);
		}

		public void SetCondition(byte condition)
		{
			this.condition = condition;
		}
	}
}
