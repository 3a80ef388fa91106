/*
 * Plays the story sequences and two room puzzles, stepping stories with the arrow and asserting
 * position counters, saved flags and the scenes reached.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class StoryTests : Play
{
	[Fact]
	public void ASecondQuickPressOnTheArrowTakesNoLine()
	{
		Run("title", "press StartGame", "wait 8", "press IntroArrow", "press IntroArrow");
		Assert.Equal(2, Globals.instance.introPos);
		Assert.Contains("IntroArrow is hidden", lines);
		Do("wait 6", "press IntroArrow");
		Assert.Equal(3, Globals.instance.introPos);
	}

	[Fact]
	public void TheCorridorStoryPlaysOnTheWayFromRoom3ToRoom4()
	{
		ES2.Save(true, "catacombssave.sav?tag=cat3DoorUnlocked");
		Run("catacombs3", "click Cat3DoorNav", "click Cat3DoorExitNav", "wait 2");
		Assert.Equal("catcorridor", Engine.sceneName);
		Assert.Equal(1, Globals.instance.corridorPos);
		// Four steps finish the corridor story, and after two more seconds the game moves on to
		// room 4.
		Step(4);
		Do("wait 2");
		Assert.Equal("catacombs4", Engine.sceneName);
		Assert.True(Saved("CorridorStoryPlayed", true));
	}

	[Fact]
	public void TheTombStoryEndsAtTheTitleWithANewGame()
	{
		ES2.Save(true, "catacombssave.sav?tag=cat12TombDoorDestroyed");
		ES2.Save(new List<string> { "wheel" }, "catacombssave.sav?tag=gameInventory");
		Run("cattomb");
		Assert.Equal(1, Globals.instance.tInsidePos);
		// Eighteen steps finish the tomb story, and four more seconds bring up the title and
		// thanks objects.
		Step(18);
		Do("wait 4");
		Assert.True(Shown("titleObject"));
		Assert.True(Shown("ThanksObject"));

		// Going to the title from the end resets the game: the tomb flag is false in memory and in
		// the save, and the inventory list is empty.
		Do("press endGoTitle", "wait 2");
		Assert.Equal("title", Engine.sceneName);
		Assert.False(Globals.instance.cat12TombDoorDestroyed);
		Assert.True(Saved("cat12TombDoorDestroyed", false));
		Assert.Empty(ES2.LoadList<string>("catacombssave.sav?tag=gameInventory"));
		Assert.False(Shown("SelectWheel"));
	}

	[Fact]
	public void TheFourDialsOpenTheClockOnlyAfterRoom7()
	{
		ES2.Save(true, "catacombssave.sav?tag=cat7GrainSackPlaced");
		// Without cat7MagglassUsed the dials move but the clock stays shut; one click on dial 4
		// saves it as 2.
		Run("catacombs8", "click Cat8ClockNav");
		Turn("Cat8Symbol2", 2);
		Turn("Cat8Symbol3", 3);
		Turn("Cat8Symbol4", 1);
		Assert.False(Globals.instance.cat8ClockOpened);
		Assert.True(Saved("cat8Symbol4", 2));

		ES2.Save(true, "catacombssave.sav?tag=cat7MagglassUsed");
		Run("catacombs8", "click Cat8ClockNav");
		Turn("Cat8Symbol4", 5);
		Assert.True(Globals.instance.cat8ClockOpened);
		Assert.True(Saved("cat8ClockOpened", true));
	}

	/// <summary>
	/// Each click is followed by a 1.1 second wait before the next.
	/// </summary>
	void Turn(string dial, int clicks)
	{
		for (int i = 0; i < clicks; i++)
		{
			Do("click " + dial, "wait 1.1");
		}
	}

	[Fact]
	public void AWineSlotTakesNoBottleOnceTheRackHasOpened()
	{
		// Once the rack is unlocked, a slot takes no bottle and bottlesNumber stays 3.
		ES2.Save(true, "catacombssave.sav?tag=cat13WineRackUnlocked");
		ES2.Save(3, "catacombssave.sav?tag=bottlesNumber");
		ES2.Save(new List<string> { "bottles1" }, "catacombssave.sav?tag=gameInventory");
		Run("catacombs13", "click Cat13WineNav", "press SelectBottles1", "click Cat13WineSlot14");
		Assert.False(Globals.instance.cat13WineSlot14filled);
		Assert.Equal(3, Inventory.instance.bottlesNumber);
	}
}
