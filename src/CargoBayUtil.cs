/*
 * Manages the cargo bay held in GameState.cargoBay as 30 rows of resource id and quantity, where
 * id 0 marks an empty row. Give merges into the row already holding a resource, or else claims the
 * first empty row, and caps quantities at 32766. Take subtracts only from a row holding enough and
 * frees the row when it reaches zero. GetAmount, GetBay and Take all stop at the first matching
 * row, which fits Give never opening a second row for a resource already held. Jettison and
 * BeamDown report through ProgramUtil messages, share a repeat counter kept in ProgramState, and
 * remove one unit through Take.
 */
using System;

namespace Game
{
	class CargoBayUtil
	{
		/// <summary>
		/// Each row of startingCargoBay is a resource and amount pair fed to Give. Amounts
		/// therefore add to whatever the bay already holds, and rows naming the same resource merge
		/// into one bay row. The bay itself is not cleared here.
		/// </summary>
		public static void ResetCargoBay(byte[,] startingCargoBay)
		{
			for (int i = 0; i < startingCargoBay.GetLength(0); i++)
			{
				Give(startingCargoBay[i, 0], startingCargoBay[i, 1]);
			}
		}

		public static void Give(byte resource)
		{
			Give(resource, 1);
		}

		public static void Give(byte resource, short amount)
		{
			// First pass: add to the row that already holds this resource, if any.
			bool done = false;
			for (int i = 0; i < 30 && !done; i++)
			{
				if (GameState.cargoBay[i, 0] == resource)
				{
					// The bound is computed in int, so short.MaxValue - amount cannot overflow.
					// When the sum would reach 32767 or more, the row is set to 32766 instead;
					// e.g. 32700 plus 100 fails 32700 < 32667 and becomes 32766.
					if (GameState.cargoBay[i, 1] < short.MaxValue - amount)
					{
						GameState.cargoBay[i, 1] += amount;
					} else
					{
						GameState.cargoBay[i, 1] = 32766;
					}
					done = true;
				}
			}
			// No row holds the resource yet, so the first empty row is claimed.
			if (!done)
			{
                bool empty = false;
				for (int i = 0; i < 30 && !empty; i++)
				{
					if (GameState.cargoBay[i, 0] == 0)
					{
						GameState.cargoBay[i, 0] = resource;
						// Adds onto the empty row's stored quantity, which Take leaves at 0 when
						// it frees a row, with the same 32766 cap as above.
						if (GameState.cargoBay[i, 1] < short.MaxValue - amount)
						{
							GameState.cargoBay[i, 1] += amount;
						} else
						{
						    GameState.cargoBay[i, 1] = 32766;
                        }
						empty = true;
					}
				}
				// All 30 rows are taken by other resources, so the goods are stored nowhere and
				// only a warning is shown.
				if (!empty)
				{
					ProgramUtil.Warn(ProgramState.language.GetText("fullInventory"));
				}
			}
		}

		public static bool CanAdd(byte resource)
		{
			// Returns true at the first row, in bay order, that holds this resource or is empty
			// and is below 32766. Rows at the cap are skipped and the scan continues through all
			// 30. An empty row ahead of a capped row for the same resource still yields true.
			bool done = false;
			for (int i = 0; i < 30 && !done; i++)
			{
				if (GameState.cargoBay[i, 0] == resource || GameState.cargoBay[i, 0] == 0)
				{
					if (GameState.cargoBay[i, 1] < 32766)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// True only when the first row matching the id holds more than zero.
		/// </summary>
		public static bool Contains(byte resource)
		{
			return GetAmount(resource) > 0;
		}

		public static void Take(byte resource)
		{
			Take(resource, 1);
		}

		public static void Take(byte resource, short amount)
		{
			for (int i = 0; i < 30; i++)
			{
				// Only a row holding at least amount is touched. If less is held, e.g. 3 held and
				// 5 requested, nothing is removed and no warning is given.
				if (GameState.cargoBay[i, 0] == resource && GameState.cargoBay[i, 1] >= amount)
				{
					GameState.cargoBay[i, 1] -= amount;
					// A row emptied to 0 is freed by resetting its id, which leaves quantity 0 for
					// a later Give to build on.
					if (GameState.cargoBay[i, 1] <= 0)
					{
						GameState.cargoBay[i, 0] = 0;
					}
					// Stops after one row, so at most amount units leave the bay.
					break;
				}
			}
		}

        /// <summary>
        /// Returns the quantity of the first row whose id equals resource, or 0 when none does.
        /// Passing 0 matches the first empty row.
        /// </summary>
        public static int GetAmount(short resource)
        {
            for (int i = 0; i < 30; i++)
            {
                if (GameState.cargoBay[i, 0] == resource)
                {
                    return GameState.cargoBay[i, 1];
                }
            }
            return 0;
        }

		/// <summary>
		/// Returns the index of the first row holding resource, or -1 when none does.
		/// </summary>
		public static int GetBay(short resource)
		{
			for (int i = 0; i < 30; i++)
			{
				if (GameState.cargoBay[i, 0] == resource)
				{
					return i;
				}
			}
			return -1;
		}

		public static void Swap(int indexA, int indexB)
		{
			// Swaps id and quantity together so each pair stays intact; indices outside the array
			// throw from the array access.
			short tmpResource = GameState.cargoBay[indexA, 0];
			short tmpQuantity = GameState.cargoBay[indexA, 1];
			GameState.cargoBay[indexA, 0] = GameState.cargoBay[indexB, 0];
			GameState.cargoBay[indexA, 1] = GameState.cargoBay[indexB, 1];
			GameState.cargoBay[indexB, 0] = tmpResource;
			GameState.cargoBay[indexB, 1] = tmpQuantity;
		}

		public static void Jettison(byte resource)
		{
			// count how many times in a row the same resource is jettisoned
			string messageJettisoned = ProgramState.language.GetText("jettisoned");
			// A repeat is recognised when the current message starts with the localised
			// 'jettisoned' template minus its last 10 characters and lastMessageResource equals
			// this resource. E.g. three jettisons of one resource in a row show counts 1, 2 and 3,
			// while a non-matching message or a different resource restarts at 1. The template
			// must be at least 10 characters long or Substring throws.
			if (ProgramState.message != null && ProgramState.message.StartsWith(messageJettisoned.Substring(0, messageJettisoned.Length - 10)) && ProgramState.lastMessageResource == resource)
			{
				ProgramState.messageQuantity++;
			} else
			{
				ProgramState.lastMessageResource = 0;
				ProgramState.messageQuantity = 1;
			}
			// message
			ProgramState.lastMessageResource = resource;
			// The resource is not checked first: the message and the gravity particle (strength
			// 100 for resource 66, 500 otherwise) are produced before Take, and Take changes
			// nothing if no row holds it.
			ProgramUtil.Message(ProgramState.language.GetText("jettisoned", ProgramState.language.GetTileName(resource), ProgramState.messageQuantity));
            // create gravitational singularity
            ParticleUtil.EmitGravityParticle(GameState.systemPosX, GameState.systemPosZ, 0, 0, resource == 66 ? 100 : 500, resource);
            // finally take
            Take(resource);
		}

		/// <summary>
		/// Places the cargo in the given slot onto tile (x, z) of entity, trying cases in a fixed
		/// order. The order is: cargo 97 over air 103; two tile-based cases that accept any cargo
		/// (picker ground with air 113 or 87, then ground 1); colonist cargo 161; and general
		/// placement. Because the tile-based cases come first, cargo 161 or 1 on such tiles takes
		/// those branches instead of its own. Every success removes one unit with Take and uses the
		/// same repeat counter as Jettison. Every refusal beeps an error and warns without touching
		/// the bay.
		/// </summary>
		public static void BeamDown(Beeper beeper, int slot, Entity entity, int x, int z)
		{
			// While shipComponents[3] is set, nothing is beamed at all.
			if (GameState.shipComponents[3])
			{
				beeper.BeepError();
				ProgramUtil.Warn(ProgramState.language.GetText("damagedMisuseTelepopper"));
			} else
			{
                // Fetched once up front; each success branch compares ProgramState.message against
                // this template's prefix, the same way Jettison does.
                string messageBeamed = ProgramState.language.GetText("beamedDown");
                // Checked before every other case, so cargo 97 over air 103 takes this path even
                // on ground that would also fit a later branch.
                if (GameState.cargoBay[slot, 0] == 97 && entity.GetAir(x, z) == 103)
                {
                    beeper.BeepAcknowledge();
                    byte resource = (byte)GameState.cargoBay[slot, 0];
                    // count how many times in a row the same resource is beamed down
                    if (ProgramState.message != null && ProgramState.message.StartsWith(messageBeamed.Substring(0, messageBeamed.Length - 10)) && ProgramState.lastMessageResource == resource)
                    {
                        ProgramState.messageQuantity++;
                    }
                    else
                    {
                        ProgramState.lastMessageResource = 0;
                        ProgramState.messageQuantity = 1;
                    }
                    ProgramState.lastMessageResource = resource;
                    ProgramUtil.Message(ProgramState.language.GetText("beamedDown", ProgramState.language.GetTileName(resource), ProgramState.messageQuantity));
                    // set cloning vat
                    entity.SetAir(x, z, 121);
                    // change inventory
                    Take(resource);
                    // first
                    if (entity.ratingScience == 0 && entity.ratingTourism == 0 && entity.ratingProduction == 0)
                    {
                        // A headline is set only when the science, tourism and production ratings
                        // are all 0. Species values outside 2 to 9, including 1, use the
                        // eventColonyCatto text.
                        switch (GameState.species)
                        {
                            case 1:
                            default: GameState.headline = ProgramState.language.GetText("eventColonyCatto") + entity.name; break;
                            case 2: GameState.headline = ProgramState.language.GetText("eventColonyBeeboop") + entity.name; break;
                            case 3: GameState.headline = ProgramState.language.GetText("eventColonyVectron") + entity.name; break;
                            case 4: GameState.headline = ProgramState.language.GetText("eventColonyLintorian") + entity.name; break;
                            case 5: GameState.headline = ProgramState.language.GetText("eventColonyGrogA") + entity.name; break;
                            case 6: GameState.headline = ProgramState.language.GetText("eventColonyGrogB") + entity.name; break;
                            case 7: GameState.headline = ProgramState.language.GetText("eventColonyDoggo") + entity.name; break;
                            case 8: GameState.headline = ProgramState.language.GetText("eventColonyMonke") + entity.name; break;
                            case 9: GameState.headline = ProgramState.language.GetText("eventColonyRatto") + entity.name; break;
                        }
                    }
                    // give rating
                    EntityUtil.ModifyRating(entity, 1, 25);
                    // redraw active tiles
                    GameState.activeTilesDirty = true;
                }
                else if (TileUtil.IsPickerGround(entity.GetGround(x, z)) && (entity.GetAir(x, z) == 113 || entity.GetAir(x, z) == 87))
                { // grass block for custom tile placing
					// This branch, like the ground 1 branch below, writes whatever cargo sits in
					// the slot into the ground layer, whatever its id.
					beeper.BeepAcknowledge();
					byte resource = (byte)GameState.cargoBay[slot, 0];
                    // count how many times in a row the same resource is beamed down
                    if (ProgramState.message != null && ProgramState.message.StartsWith(messageBeamed.Substring(0, messageBeamed.Length - 10)) && ProgramState.lastMessageResource == resource)
                    {
                        ProgramState.messageQuantity++;
                    }
                    else
                    {
                        ProgramState.lastMessageResource = 0;
                        ProgramState.messageQuantity = 1;
                    }
                    ProgramState.lastMessageResource = resource;
                    ProgramUtil.Message(ProgramState.language.GetText("beamedDown", ProgramState.language.GetTileName(resource), ProgramState.messageQuantity));
                    entity.SetGround(x, z, resource);
					Take(resource);
				}
				else if (entity.GetGround(x, z) == 1)
				{ // random
					// Ground 1 takes any cargo, and it is matched before the resource-specific
					// branches.
					beeper.BeepAcknowledge();
					byte resource = (byte)GameState.cargoBay[slot, 0];
                    // count how many times in a row the same resource is beamed down
                    if (ProgramState.message != null && ProgramState.message.StartsWith(messageBeamed.Substring(0, messageBeamed.Length - 10)) && ProgramState.lastMessageResource == resource)
                    {
                        ProgramState.messageQuantity++;
                    }
                    else
                    {
                        ProgramState.lastMessageResource = 0;
                        ProgramState.messageQuantity = 1;
                    }
                    ProgramState.lastMessageResource = resource;
                    ProgramUtil.Message(ProgramState.language.GetText("beamedDown", ProgramState.language.GetTileName(resource), ProgramState.messageQuantity));
                    entity.SetGround(x, z, resource);
                    Take(resource);
				}
				else if (GameState.cargoBay[slot, 0] == 161)
				{ // colonist beam logic is special
					// Cargo 161 reaches this branch only when neither tile-based branch matched.
					byte groundTile = entity.GetGround(x, z);
					byte airTile = entity.GetAir(x, z);
					if (TileUtil.IsPassable(airTile) && airTile != 218)
					{ // free space
						// Ground 98 suits every entity, and ground 0 suits only entity types 1 and
						// 4. Ground 99 is refused with its own warning.
						if (groundTile == 98 || ((entity.type == 4 || entity.type == 1) && groundTile == 0))
						{ // suitable ground
							beeper.BeepAcknowledge();
							byte resource = (byte)GameState.cargoBay[slot, 0];
                            // count how many times in a row the same resource is beamed down
                            if (ProgramState.message != null && ProgramState.message.StartsWith(messageBeamed.Substring(0, messageBeamed.Length - 10)) && ProgramState.lastMessageResource == resource)
                            {
                                ProgramState.messageQuantity++;
                            }
                            else
                            {
                                ProgramState.lastMessageResource = 0;
                                ProgramState.messageQuantity = 1;
                            }
                            ProgramState.lastMessageResource = resource;
                            ProgramUtil.Message(ProgramState.language.GetText("beamedDown", ProgramState.language.GetTileName(resource), ProgramState.messageQuantity));
                            entity.SetGround(x, z, resource);
							Take(resource);
						}
                        else if (groundTile == 99)
						{ // seed tray
							beeper.BeepError();
							ProgramUtil.Warn(ProgramState.language.GetText("noNeedForSeedTray"));
						}
						else
						{ // unsuitable ground
							beeper.BeepError();
							ProgramUtil.Warn(ProgramState.language.GetText("noBeamSite"));
						}
					}
					else
					{ // occupied
						beeper.BeepError();
						ProgramUtil.Warn(ProgramState.language.GetText("noBeamSite"));
					}
				}
				else
				{
					byte groundTile = entity.GetGround(x, z);
					byte airTile = entity.GetAir(x, z);
					// Every entity type accepts ground 98, 99, 109, 130 and 134; types 1 and 4
					// also accept ground 0.
					if ((entity.type == 1 || entity.type == 4) ?
						(groundTile == 0 || groundTile == 98 || groundTile == 99 || groundTile == 109 || groundTile == 134 || groundTile == 130) :
						(groundTile == 98 || groundTile == 99 || groundTile == 109 || groundTile == 134 || groundTile == 130)) // suitable ground
					{
						if (TileUtil.IsPassable(airTile) && airTile != 218)
						{ // free space
							byte resource = (byte)GameState.cargoBay[slot, 0];
							// Cargo 1 is rechecked against GetGroundRaw with its own list (98, 99,
							// 130, 134, 161). Compared with the GetGround test above, this list
							// leaves out 109 and adds 161. On a match, it replaces the ground
							// rather than the air tile.
							if (resource == 1)
							{ // random
								switch (entity.GetGroundRaw(x, z))
                                {
                                    case 98:
                                    case 99:
                                    case 130:
                                    case 134:
                                    case 161:
                                        beeper.BeepAcknowledge();
                                        // count how many times in a row the same resource is beamed down
                                        if (ProgramState.message != null && ProgramState.message.StartsWith(messageBeamed.Substring(0, messageBeamed.Length - 10)) && ProgramState.lastMessageResource == resource)
                                        {
                                            ProgramState.messageQuantity++;
                                        }
                                        else
                                        {
                                            ProgramState.lastMessageResource = 0;
                                            ProgramState.messageQuantity = 1;
                                        }
                                        ProgramState.lastMessageResource = resource;
                                        ProgramUtil.Message(ProgramState.language.GetText("beamedDown", ProgramState.language.GetTileName(resource), ProgramState.messageQuantity));
                                        entity.SetGround(x, z, resource);
                                        Take(resource);
                                        break;
                                    default:
                                        beeper.BeepError();
                                        ProgramUtil.Warn(ProgramState.language.GetText("noBeamSite"));
                                        break;
                                }
							}
							else
							{ // normal beam down
                                beeper.BeepAcknowledge();
                                // count how many times in a row the same resource is beamed down
                                if (ProgramState.message != null && ProgramState.message.StartsWith(messageBeamed.Substring(0, messageBeamed.Length - 10)) && ProgramState.lastMessageResource == resource)
                                {
                                    ProgramState.messageQuantity++;
                                }
                                else
                                {
                                    ProgramState.lastMessageResource = 0;
                                    ProgramState.messageQuantity = 1;
                                }
                                ProgramState.lastMessageResource = resource;

                                // message
                                ProgramUtil.Message(ProgramState.language.GetText("beamedDown", ProgramState.language.GetTileName(resource), ProgramState.messageQuantity));
								// Ordinary cargo goes into the air layer. activeTilesDirty is
								// raised only for air types that ActiveTileUtil reports as active.
								entity.SetAir(x, z, resource);
								Take(resource);
								if (ActiveTileUtil.AirTileTypeIsActive(resource))
								{
									GameState.activeTilesDirty = true;
								}
							}
							// colonist sanctuaries
							if (entity.type == 1 && TileUtil.SanctuaryCompleted(entity))
							{
								// This check runs after both sub-branches, including a refused
								// cargo-1 placement, and only on type 1 entities. On completion,
								// ClearSanctuary runs before the cloud is generated at the fixed
								// SANCTUARY_X/SANCTUARY_Z position and a transmission is sent.
								TileUtil.ClearSanctuary(entity);
								TileUtil.GenerateSanctuaryCloud(entity, TileUtil.SANCTUARY_X, TileUtil.SANCTUARY_Z);
								TransmissionUtil.Send(SpeciesUtil.GetTransmissionPortrait(GameState.species), ProgramState.language.GetText("sanctuaryRevealed"));
							}
						}
						else
						{ // space occupied, cannot beam
							beeper.BeepError();
							ProgramUtil.Warn(ProgramState.language.GetText("noBeamSite"));
						}
					}
					else
					{ // wrong ground type, cannot beam
						beeper.BeepError();
						ProgramUtil.Warn(ProgramState.language.GetText("noBeamSite"));
					}
				}
			}
		}
	}
}
