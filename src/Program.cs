using System;
using System.Collections.Generic;

namespace Game
{
	class Program
	{
		public static void Main()
		{
			NewGame();
			// one typed command a line, until the end of input
			string command;
			while ((command = Console.ReadLine()) != null)
			{
				CommandUtil.ParseCommand(command);
			}
		}

		public static void NewGame()
		{
			// one star system with one planet, where the player is
			Entity planet = new Entity("Homeworld", 0);
			GameState.systems = new System[] { new System { name = "Home", entities = new Entity[] { planet } } };
			GameState.systemCount = 1;
			GameState.inSystem = 0;
			GameState.inEntity = 0;
			GameState.ships = new Ship[1024];
			GameState.shipCount = 0;
			GameState.signs = new Sign[1024];
			GameState.signCount = 0;
			GameState.transmissions = new List<Transmission>();
			GameState.bounties = new List<int>();
			GameState.cargoBay = new short[30, 2];
			GameState.collectibles = new byte[16];
			GameState.addons = new byte[8];
			GameState.shipComponents = new bool[5];
			CrewUtil.GiveStartCrew();
		}
	}
}
