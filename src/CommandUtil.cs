/*
 * Interprets typed commands. The input is trimmed and split on single spaces, and its first word
 * is transformed before matching, so the case labels are compared with the transformed word, not
 * with the raw input. Each recognised command changes GameState directly: toggling modes, granting
 * resources, collectibles or addons, placing test sky tiles, spawning hives or meteors, or adding
 * ships. Unknown commands are ignored without a message. Any exception thrown while parsing or
 * running a command is caught and reported as an invalid command.
 */
using System;

namespace Game
{
	class CommandUtil
	{
		/// <summary>
		/// Shared generator for the random reply command, created once in the static constructor.
		/// </summary>
		private static readonly Random random;

		static CommandUtil()
		{
			random = new Random();
		}

		public static void ParseCommand(string command)
		{
			try
            {
                // Split(' ') keeps empty entries, so doubled spaces either change arguments.Length
                // or put empty strings where numbers are expected. Both cases end in a warning.
                string[] arguments = command.Trim().Split(' ');
                switch (ObfuscationUtil.Obfuscate(arguments[0]))
                {
                    case "/1vt><>};k": // enable unlimited mode
						GameState.unlimitedMode = !GameState.unlimitedMode;
                        ProgramUtil.Message(ProgramState.language.GetText(GameState.unlimitedMode ? "buildUnlimitedOn" : "buildUnlimitedOff"));
						break;
					case "/2tZi;qn": // show placer lines
						GameState.showPlacerLines = !GameState.showPlacerLines;
                        ProgramUtil.Message(ProgramState.language.GetText(GameState.showPlacerLines ? "showPlacerLinesOn" : "showPlacerLinesOff"));
						break;
                    case "/J>F;": // give command
						// One argument grants a single unit. Ids 240 and above go to the
						// collectibles set instead of the cargo bay.
						if (arguments.Length == 2)
						{
							// byte.Parse throws for non-numeric text or values outside 0 to 255,
							// which ends in the catch below.
							byte resource = byte.Parse(arguments[1]);
                            // special resources can be unlocked in the collectibles page
                            if (resource >= 240)
                            {
                                AttributeUtil.Add(GameState.collectibles, resource);
                                GameUtil.CheckCollectibles();
                            } else
                            {
                                // add
                                CargoBayUtil.Give(resource);
                            }
							// The received message is shown even when Give only warned that the
							// bay is full.
							ProgramUtil.Message(ProgramState.language.GetText("received", ProgramState.language.GetTileName(resource) + " (x1)"));
						}
						else if (arguments.Length == 3)
						{
                            // special resources can be unlocked in the collectibles page
                            byte resource = byte.Parse(arguments[1]);
                            // For collectible ids the amount is never parsed, so a bad third
                            // argument is ignored and exactly one is granted.
                            if (resource >= 240)
                            {
                                AttributeUtil.Add(GameState.collectibles, resource);
                                GameUtil.CheckCollectibles();
                                ProgramUtil.Message(ProgramState.language.GetText("received", ProgramState.language.GetTileName(resource) + " (x1)"));
                            } else
                            {
                                // add
                                short amount = short.Parse(arguments[2]);
                                // short.Parse must succeed before anything is given; e.g. an
                                // amount of 40000 overflows short and is reported as an invalid
                                // command.
                                CargoBayUtil.Give(resource, amount);
                                ProgramUtil.Message(ProgramState.language.GetText("received", ProgramState.language.GetTileName(resource) + " (x" + amount.ToString() + ")"));
                            }
						}
						else
						{
							ProgramUtil.Warn(ProgramState.language.GetText("errorInvalidParameters"));
						}
						break;
                    case "/>kn2>n2L2k": // egg reset
                        ProgramUtil.Message(ObfuscationUtil.Deobfuscate("\x0008"));
                        InteriorUtil.ChangeTile(GameState.shipAndDockMap, 30, 19, Constant3d.GEOMETRY_PASSABLE_HORIZONTAL, Constant3d.TEX_W_STATION_DOOR_OPEN);
                        break;
					case "/>k()Z": // give all collectibles (easter egg)
						// Adds ids 240 through 253, 14 in all. The loop ends because its bound is
						// below 255, where a byte counter would wrap instead. Ids already present
						// are skipped, and ids that find no zero slot are dropped.
						for (byte i = 240; i <= 253; i++)
						{
							AttributeUtil.Add(GameState.collectibles, i);
						}
                        GameUtil.CheckCollectibles(); // for achievements
                        break;
                    case "/>kkYk": // give all crewXP addons
                        // AttributeUtil.Add skips addons already present, so repeating the command
                        // changes nothing.
                        AttributeUtil.Add(GameState.addons, 145);
                        AttributeUtil.Add(GameState.addons, 146);
                        AttributeUtil.Add(GameState.addons, 150);
                        AttributeUtil.Add(GameState.addons, 151);
                        AttributeUtil.Add(GameState.addons, 152);
                        AttributeUtil.Add(GameState.addons, 153);
                        AttributeUtil.Add(GameState.addons, 162);
                        AttributeUtil.Add(GameState.addons, 163);
                        break;
                    case "/8><1<": // debug transmission
                        TransmissionUtil.Send(SpeciesUtil.GetTransmissionPortrait(GameState.species), GameState.inSystem, "Hi :)");
						break;
					case "/3>vJn": // debug dome
                        // In C#, all switch sections share one scope, which is why these locals
                        // carry numbered names. Each dome command does nothing when there is no
                        // current entity.
                        Entity checkingEntity = PlayerUtil.GetCurrentEntity();
                        if (checkingEntity != null)
                        {
                            checkingEntity.SetSky(GameState.transientPlayerTileX, GameState.transientPlayerTileZ, 193);
                        }
                        break;
					case "/itL1k": // debug dome
                        Entity checkingEntity2 = PlayerUtil.GetCurrentEntity();
                        if (checkingEntity2 != null)
                        {
                            checkingEntity2.SetSky(GameState.transientPlayerTileX, GameState.transientPlayerTileZ, 197);
                        }
                        break;
					case "/3ZoLt": // debug dome
                        Entity checkingEntity3 = PlayerUtil.GetCurrentEntity();
                        if (checkingEntity3 != null)
                        {
                            checkingEntity3.SetSky(GameState.transientPlayerTileX, GameState.transientPlayerTileZ, 194);
                        }
                        break;
                    case "/iLL}>;n": // hive party
                        {
                            // The extra braces give this section its own scope for its locals.
                            System checkingSystem = PlayerUtil.GetCurrentSystem();
                            Entity checkingEntity4 = PlayerUtil.GetCurrentEntity(checkingSystem);
                            if (checkingEntity4 != null)
                            {
                                // Spawns 25 hives at once into the current system, each given this
                                // entity.
                                for (int i = 0; i < 25; i++)
                                {
                                    SystemUtil.SpawnHive(checkingSystem, checkingEntity4);
                                }
                            }
                        }
                        break;
                    case "/i8;;no": // smash meteor random
                        System checkingSystem2 = PlayerUtil.GetCurrentSystem();
                        Entity checkingEntity5 = PlayerUtil.GetCurrentEntity(checkingSystem2);
                        // Nothing happens, not even a message, when the player is not at an
                        // entity.
                        if (checkingEntity5 != null)
                        {
                            EntityUtil.SmashMeteorInto(checkingEntity5);
                            ProgramUtil.Message(ProgramState.language.GetText("meteorLanded"));
                            GameState.headline = ProgramState.language.GetText("eventMeteor") + checkingEntity5.name + ProgramState.language.GetText("eventIn") + checkingSystem2.name + ProgramState.language.GetText("eventSystem");
                        }
                        break;
                    case "/JLk": // get
                    case "/JLk<Lk;": // get item
                    case "/it>2": // hold
                    case "/vLit>2": // drop
                    case "/vL}ZqJ;}": // drop item
                    case "/><21tn;": // beam item
                        ProgramUtil.Message("No ☺"); // fun response
                        break;
                    case "/<>t(": // beam me up scotty
                        string[] examplesOfBeamMeUpScottyResponses =
                        {
                            "Not right now.",
                            "This isn't the time to do that.",
                            "Maybe later.",
                            "Reticulating splines."
                        };
                        // random.Next with the array length yields 0 to 3, one index per reply.
                        ProgramUtil.Message(examplesOfBeamMeUpScottyResponses[random.Next(examplesOfBeamMeUpScottyResponses.Length)]);
                        break;
					case "/oZqq": // trader
						// GameState.ships holds at most 1024 entries; at the cap the command does
						// nothing and shows no message. The new ship goes at index shipCount and
						// uses the current cosmos, system and body position.
						if (GameState.shipCount < 1024)
						{ // can add more ships
							GameState.ships[GameState.shipCount] = new Ship(ShipUtil.GenerateName(), 5, 3, GameState.engineColour, GameState.cosmosPosX, GameState.cosmosPosZ, GameState.systemPosX, GameState.systemPosZ, GameState.bodyPosX, GameState.bodyPosZ, true);
							GameState.shipCount++;
						}
						break;
                    case "/)q>;vk": // pirates
                        // Same as the trader case, except the constructor gets 3 and 2 where the
                        // trader case passes 5 and 3.
                        if (GameState.shipCount < 1024)
                        { // can add more ships
                            GameState.ships[GameState.shipCount] = new Ship(ShipUtil.GenerateName(), 3, 2, GameState.engineColour, GameState.cosmosPosX, GameState.cosmosPosZ, GameState.systemPosX, GameState.systemPosZ, GameState.bodyPosX, GameState.bodyPosZ, true);
                            GameState.shipCount++;
                        }
                        break;
                    default:
						break;
				}
			}
			catch (Exception)
			{
				// Parse failures and a null command land here. An empty command does not, because
				// Split still yields one empty word, which matches no case.
				ProgramUtil.Warn(ProgramState.language.GetText("errorInvalidCommand"));
			}
		}
	}
}
