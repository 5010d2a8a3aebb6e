/*
 * Holds a ship's name, faction, type, engine colour, a flag, and its position at three scales as
 * cosmos, system and body coordinates; the constructor copies every value as given.
 */
namespace Game
{
	class Ship
	{
		public string name;
		public byte faction; // 4 = asteroid, 5 = pirate
		public byte type;
		public short engineColour;
		public int cosmosX;
		public int cosmosZ;
		public int systemX;
		public int systemZ;
		public int bodyX;
		public int bodyZ;
		public bool flag;

		public Ship(string name, byte faction, byte type, short engineColour, int cosmosX, int cosmosZ, int systemX, int systemZ, int bodyX, int bodyZ, bool flag)
		{
			this.name = name;
			this.faction = faction;
			this.type = type;
			this.engineColour = engineColour;
			this.cosmosX = cosmosX;
			this.cosmosZ = cosmosZ;
			this.systemX = systemX;
			this.systemZ = systemZ;
			this.bodyX = bodyX;
			this.bodyZ = bodyZ;
			this.flag = flag;
		}
	}
}
