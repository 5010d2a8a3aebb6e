/*
 * Manages six crew slots in GameState.crewMembers, where each slot is null or a CrewMember with a
 * species, a position code and a condition code. Add fills the lowest null slot, so Remove leaves
 * a gap that the next Add reuses. The position argument is a rank or role code, not a slot index.
 * Condition codes 0 to 4 drive both the portrait chosen in Process and the text from GetCondition.
 * GetPosition, GetName and GetInsignia turn the same position codes into text keys, display names
 * and insignia data.
 */
using System;

namespace Game
{
	class CrewUtil
	{
		private static readonly Random random;

        static CrewUtil()
		{
            random = new Random();
        }

        public static void Process()
        {
            // change portraits based on condition
            for (byte position = 0; position < 6; position++)
            {
                CrewMember crewMember = GameState.crewMembers[position];
                if (crewMember != null)
                {
                    // This runs on every call, so a healthy member gets a fresh random portrait
                    // each time, while other conditions get their fixed portrait. Unknown
                    // condition codes keep the current frame.
                    switch (crewMember.condition)
                    {
                        case 0: crewMember.frame = SpeciesUtil.GetRandomPortrait(crewMember.species); break;
                        case 1: crewMember.frame = SpeciesUtil.GetDeadPortrait(crewMember.species); break;
                        case 2: crewMember.frame = SpeciesUtil.GetIllPortrait(crewMember.species); break;
                        case 3: crewMember.frame = SpeciesUtil.GetAddictedPortrait(crewMember.species); break;
                        case 4: crewMember.frame = SpeciesUtil.GetAngryPortrait(crewMember.species); break;
                        default: break;
                    }
                }
            }
        }

		public static void Reset()
		{
			// Discards all crew and leaves one member of the player's species, with position 1, in
			// slot 0.
			GameState.crewMembers = new CrewMember[6];
			Add(GameState.species, 1);
		}

		public static void GiveStartCrew()
		{
			// Same reset as Reset, after which positions 1, 5 and 7 land in slots 0, 1 and 2.
			GameState.crewMembers = new CrewMember[6];
			Add(GameState.species, 1);
			Add(GameState.species, 5);
			Add(GameState.species, 7);
		}

		public static bool Add(string serialisedCrewMember)
        {
			// The string is handed to the CrewMember constructor. When all six slots are occupied,
			// it is not stored and false is returned.
			for (byte position = 0; position < 6; position++)
			{
				if (GameState.crewMembers[position] == null)
				{
					GameState.crewMembers[position] = new CrewMember(serialisedCrewMember);
					return true;
				}
			}
			return false;
		}

		public static bool Add(byte species, byte position)
		{
			// The position is stored on the new member, not used to pick the slot; the lowest null
			// slot is taken, and false means all six are full.
			for (byte i = 0; i < 6; i++)
			{
				if (GameState.crewMembers[i] == null)
				{
					GameState.crewMembers[i] = new CrewMember(species, position);
					return true;
				}
			}
			return false;
		}

		public static void Remove(int index)
		{
			// Leaves a null gap; members in later slots are not moved up.
			GameState.crewMembers[index] = null;
		}

		public static int GetIndexOfPosition(byte position)
		{
			// Returns the slot of the first member holding this position code, or -1.
			for (byte i = 0; i < 6; i++)
			{
				CrewMember crewMember = GameState.crewMembers[i];
				if (crewMember != null && crewMember.position == position)
				{
					return i;
				}
			}
			return -1;
		}

		public static string GetPosition(short position)
		{
			switch (position)
			{
				case 1: return "commander";
				case 2: return "lieutenantCommander";
				case 3: return "lieutenant";
				case 4: return "crewman";
				case 5: return "ensign";
				case 10: return "pirateLord";
				case 11: return "pirate";
				case 6: return "passenger";
				case 7: return "engineer";
				case 8: return "doctor";
				case 9: return "waster";
				case 13: return "cook";
				default: return "unknown";
			}
		}

		public static string GetName(CrewMember crewMember)
		{
			return GetName(crewMember.species, crewMember.position);
		}

		public static string GetName(byte species, byte position)
		{
			// position first
			string name = "";
			// Rank codes 1 to 5 and 10 to 12 come before the species name with no space inserted.
			// Role codes 6 to 9 and 13 follow it after a space, and any other code gives the
			// species name alone. E.g. position 7 yields the species text, a space, then the
			// engineer text. Code 12 has no case in GetPosition, so its prefix comes from the
			// 'unknown' key.
			if (position == 1 ||
				position == 2 ||
				position == 3 ||
				position == 4 ||
				position == 5 ||
				position == 10 ||
				position == 11 ||
				position == 12)
			{
				name += ProgramState.language.GetText(GetPosition(position));
			}
			// species
			name += ProgramState.language.GetText(SpeciesUtil.GetName(species));
			// position second
			if (position == 6 ||
				position == 7 ||
				position == 8 ||
				position == 9 ||
				position == 13)
			{
				name += " " + ProgramState.language.GetText(GetPosition(position));
			}
			return name;
		}

		public static string GetSpecies(byte frame)
        {
			// Ranges are tested in order, and each frame number maps to a single species key.
			// Frames outside every range, e.g. 10 to 13, return 'unknown'.
			if (frame >= 1 && frame <= 4)
			{
				return "catto";
			}
            if (frame >= 53 && frame <= 56)
            {
                return "beeboop";
            }
            if (frame >= 66 && frame <= 69)
            {
                return "vectron";
            }
            if (frame >= 79 && frame <= 82)
            {
                return "lintorian";
            }
            if (frame >= 92 && frame <= 95)
            {
                return "grogA";
            }
            if (frame >= 105 && frame <= 108)
            {
                return "grogB";
            }
            if (frame >= 14 && frame <= 18)
            {
                return "doggo";
            }
            if (frame == 5 || frame == 6)
            {
                return "catto";
            }
            if (frame == 19)
            {
                return "doggo";
            }
            if (frame >= 7 && frame <= 9)
            {
                return "catto";
            }
            if (frame >= 20 && frame <= 22)
            {
                return "doggo";
            }
            return "unknown";
        }

        public static short[,] GetInsignia(byte position)
        {
            // Uses the same position codes as GetPosition; code 12 and any other unlisted code
            // fall to rankUnknown.
            switch (position)
            {
                case 1: return Resource.rankCommander;
                case 2: return Resource.rankLtCommander;
                case 3: return Resource.rankLt;
                case 4: return Resource.rankCrewman;
                case 5: return Resource.rankEnsign;
                case 10: return Resource.rankPirateLord;
                case 11: return Resource.rankPirate;
                case 6: return Resource.rankPassenger;
                case 7: return Resource.rankEngineer;
                case 8: return Resource.rankDoctor;
                case 9: return Resource.rankWaster;
                case 13: return Resource.rankCook;
                default: return Resource.rankUnknown;
            }
        }

        public static bool DiseaseOrAddictionAboard()
        {
            for (byte position = 0; position < 6; position++)
            {
                CrewMember crewMember = GameState.crewMembers[position];
                if (crewMember != null)
                {
                    // Only ill (2) and addicted (3) count; dead (1) and angry (4) members do not.
                    if (crewMember.condition == 2 ||
                        crewMember.condition == 3)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static bool AddictionAboard()
        {
            for (byte position = 0; position < 6; position++)
            {
                CrewMember crewMember = GameState.crewMembers[position];
                if (crewMember != null)
                {
                    if (crewMember.condition == 3)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static string GetCondition(CrewMember crewMember)
        {
            // A null member or an unknown condition code gives an empty string rather than
            // looked-up text.
            if (crewMember != null)
            {
                switch (crewMember.condition)
                {
                    case 0: return ProgramState.language.GetText("healthy");
                    case 1: return ProgramState.language.GetText("dead");
                    case 2: return ProgramState.language.GetText("ill");
                    case 3: return ProgramState.language.GetText("addicted");
                    case 4: return ProgramState.language.GetText("angry");
                    default: break;
                }
            }
            return "";
        }

        public static void Anger()
        {
            // Picks one of the six slots uniformly, empty slots included, so with three crew
            // aboard about half of the calls change nobody. An occupied slot is set to condition 4
            // whatever its current condition.
            int position = random.Next(6);
            CrewMember crewMember = GameState.crewMembers[position];
            if (crewMember != null)
            {
                crewMember.SetCondition(4);
                ProgramUtil.Message(ProgramState.language.GetText("becameAngry", GetName(crewMember)));
            }
        }
	}
}
