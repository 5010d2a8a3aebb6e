/*
 * Holds a sign's text and where it stands: tile x, z on an entity of a system, both given by
 * index.
 */
namespace Game
{
	class Sign
	{
		public string text;
		public int systemIndex;
		public int entityIndex;
		public int x;
		public int z;

		public Sign(string text, int systemIndex, int entityIndex, int x, int z)
		{
			this.text = text;
			this.systemIndex = systemIndex;
			this.entityIndex = entityIndex;
			this.x = x;
			this.z = z;
		}
	}
}
