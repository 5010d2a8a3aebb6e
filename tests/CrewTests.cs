/*
 * Tests crew management through CrewUtil: adding, finding, removing and resetting crew, names and
 * condition text, anger, and how the portrait frame follows the condition for two species.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
	public class CrewTests
	{
		public CrewTests()
		{
			Program.NewGame();
		}

		[Fact]
		public void CrewIsAddedFoundAndDismissed()
		{
			// In a new game the commander holds position 1 in slot 0, and the crew member with
			// position 7 is in slot 2.
			Assert.Equal(1, GameState.crewMembers[0].position);
			Assert.Equal(2, CrewUtil.GetIndexOfPosition(7));
			Assert.True(CrewUtil.Add(7, 8));
			Assert.True(CrewUtil.Add(2, 6));
			Assert.True(CrewUtil.Add("9,13,3"));
			// Once the crew array has no empty slot, both forms of Add fail.
			Assert.False(CrewUtil.Add(1, 4));
			Assert.False(CrewUtil.Add("1,4,0"));

			// Removing slot 1 takes away the member at position 5, and the next Add fills that
			// slot from "7,5,2".
			CrewUtil.Remove(1);
			Assert.Equal(-1, CrewUtil.GetIndexOfPosition(5));
			Assert.True(CrewUtil.Add("7,5,2"));
			CrewMember doggo = GameState.crewMembers[1];
			Assert.Equal(7, doggo.species);
			Assert.Equal(2, doggo.condition);
			Assert.Equal(1, CrewUtil.GetIndexOfPosition(5));

			// Reset keeps the commander in slot 0 and empties the rest.
			CrewUtil.Reset();
			Assert.NotNull(GameState.crewMembers[0]);
			Assert.Null(GameState.crewMembers[1]);
		}

		[Fact]
		public void NamesAndConditions()
		{
			Assert.Equal("Commander Catto", CrewUtil.GetName(GameState.crewMembers[0]));
			Assert.Equal("Lt. Commander Doggo", CrewUtil.GetName(7, 2));
			// Position 13 gives a name with the species first, as in "Ratto cook".
			Assert.Equal("Ratto cook", CrewUtil.GetName(9, 13));
			Assert.Equal("Healthy", CrewUtil.GetCondition(GameState.crewMembers[0]));
			// A null member gives an empty condition text.
			Assert.Equal("", CrewUtil.GetCondition(null));
			Assert.False(CrewUtil.DiseaseOrAddictionAboard());

			GameState.crewMembers[1].SetCondition(2);
			Assert.Equal("Ill", CrewUtil.GetCondition(GameState.crewMembers[1]));
			// Illness counts as disease or addiction, but only condition 3 counts as addiction.
			Assert.True(CrewUtil.DiseaseOrAddictionAboard());
			Assert.False(CrewUtil.AddictionAboard());
			GameState.crewMembers[1].SetCondition(3);
			Assert.True(CrewUtil.AddictionAboard());

			// anger strikes a random place, and an empty one does nothing
			GameState.crewMembers = new CrewMember[6];
			ProgramState.message = null;
			// An empty crew array gives no message.
			CrewUtil.Anger();
			Assert.Null(ProgramState.message);
			for (byte i = 0; i < 6; i++)
			{
				CrewUtil.Add(1, 4);
			}
			CrewUtil.Anger();
			Assert.Equal("Crewman Catto became angry", ProgramState.message);
			// With six identical members the message is certain, and exactly one of them becomes
			// angry.
			Assert.Single(GameState.crewMembers, crewMember => crewMember.condition == 4);
		}

		[Theory]
		[InlineData(1, "catto")]
		[InlineData(7, "doggo")]
		public void PortraitsFollowTheCondition(byte species, string name)
		{
			GameState.crewMembers = new CrewMember[6];
			CrewUtil.Add(species, 4);
			CrewMember crewMember = GameState.crewMembers[0];
			byte[] frames = new byte[5];
			// Each of conditions 0 to 4, after Process, gives a frame of the same species, and the
			// five frames all differ.
			for (byte condition = 0; condition < 5; condition++)
			{
				crewMember.SetCondition(condition);
				CrewUtil.Process();
				Assert.Equal(name, CrewUtil.GetSpecies(crewMember.frame));
				frames[condition] = crewMember.frame;
			}
			Assert.Equal(5, new HashSet<byte>(frames).Count);
			// The transmission frame maps back to the same species.
			Assert.Equal(name, CrewUtil.GetSpecies(SpeciesUtil.GetTransmissionPortrait(species)));
		}
	}
}
