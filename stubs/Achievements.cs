using System.Collections.Generic;

// Stand-in for the platform's achievement service, which is not part of this program: it only keeps
// the names of the achievements unlocked.
namespace Game
{
	class Achievements
	{
		public static HashSet<string> unlocked = new HashSet<string>();

		public static void Unlock(string name)
		{
			unlocked.Add(name);
		}
	}
}
