/*
 * Drives the later catacomb rooms through typed commands and checks the flags, inventory, log
 * lines and scene names that each step leaves behind. Each test first writes tags into the save
 * with ES2.Save, so the run that Run starts begins from that state. It then issues more Do
 * commands in the same run and asserts after each stage. Saved reads a tag back from the save,
 * Shown checks that an object is active, and lines holds what the engine logged.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LateRoomTests : Play
{
	[Fact]
	public void TheLitArrowBlowsUpTheTombDoorAndLeadsIntoTheTomb()
	{
		// Marking the outside story as played keeps it out of the way; the graveyard test below
		// shows that, while the story runs, the gate click leaves the view at 0.
		ES2.Save(true, "catacombssave.sav?tag=catTOutsideStoryPlayed");
		ES2.Save(true, "catacombssave.sav?tag=cat12RockPushedinWell");
		ES2.Save(new List<string> { "bowandarrow" }, "catacombssave.sav?tag=gameInventory");
		// The plain bow is tried first, so the popup text and the unset flag show that only the
		// lit arrow breaks the door.
		Run("catacombs12", "click Cat12GateNav", "click Cat12LargeTombNav", "press SelectBowandarrow", "click Cat12TombDoorNav");
		Assert.Equal("You shoot the barrel but nothing happens.", PopupController.instance.popupLabel.text);
		Assert.False(Globals.instance.cat12TombDoorDestroyed);

		// Clicking the well fire swaps bowandarrow for bowflamearrow; the inventory is read after
		// Back and a one second wait.
		Do("click Cat12WellNav", "click Cat12WellFireTrigger", "press Back", "wait 1");
		Assert.Equal(new List<string> { "bowflamearrow" }, Inventory.instance.gameInventory);
		// The lit arrow is used up on the door, and the flag, the empty inventory and the hidden
		// rocks are only checked after a five second wait.
		Do("press SelectBowflamearrow", "click Cat12TombDoorNav", "wait 5");
		Assert.True(Saved("cat12TombDoorDestroyed", true));
		Assert.Empty(Inventory.instance.gameInventory);
		Assert.False(Shown("rocksGameObject"));

		// Once the door is destroyed, the same nav click leads into cattomb.
		Do("click Cat12TombDoorNav", "wait 2");
		Assert.Equal("cattomb", Engine.sceneName);
	}

	[Fact]
	public void TheBottlePatternWithTheFilledVaseOpensTheRackAndFreesTheLever()
	{
		// The set pattern is slots 1, 4, 6, 10, 11, 13 and 16 filled with slot 12 empty, and both
		// rack tests save cat14VaseFilled first; here slot 16 is left for the bottle in hand.
		ES2.Save(true, "catacombssave.sav?tag=cat14VaseFilled");
		foreach (int slot in new[] { 1, 4, 6, 10, 11, 13 })
		{
			ES2.Save(true, "catacombssave.sav?tag=cat13WineSlot" + slot + "filled");
		}
		ES2.Save(false, "catacombssave.sav?tag=cat13WineSlot12filled");
		// One bottle held, so placing it brings bottlesNumber to 0.
		ES2.Save(1, "catacombssave.sav?tag=bottlesNumber");
		ES2.Save(new List<string> { "bottles1" }, "catacombssave.sav?tag=gameInventory");
		// Without a bottle selected the slot stays empty and no tag is written for it at all.
		Run("catacombs13", "click Cat13WineNav", "click Cat13WineSlot16");
		Assert.False(Globals.instance.cat13WineSlot16filled);
		Assert.False(ES2.Exists("catacombssave.sav?tag=cat13WineSlot16filled"));

		Do("press SelectBottles1", "click Cat13WineSlot16");
		Assert.True(Saved("cat13WineSlot16filled", true));
		Assert.True(Saved("cat13WineRackUnlocked", true));
		Assert.Equal(0, Inventory.instance.bottlesNumber);
		Assert.Contains("animator wineRackGameObject winerackmoving = true", lines);

		// Opening the rack frees the lever item, and picking it up saves leverRemove.
		Do("click AddItemLever");
		Assert.Equal(new List<string> { "lever" }, Inventory.instance.gameInventory);
		Assert.True(Saved("leverRemove", true));
	}

	[Fact]
	public void TakingTheBottleOutOfSlot12AsTheLastMoveOpensTheRack()
	{
		// Slot 12 has no tag here, yet clicking it must save it as false, so taking its bottle out
		// is the last move that completes the pattern.
		ES2.Save(true, "catacombssave.sav?tag=cat14VaseFilled");
		foreach (int slot in new[] { 1, 4, 6, 10, 11, 13, 16 })
		{
			ES2.Save(true, "catacombssave.sav?tag=cat13WineSlot" + slot + "filled");
		}
		Run("catacombs13", "click Cat13WineNav", "click Cat13WineSlot12");
		Assert.True(Saved("cat13WineSlot12filled", false));
		Assert.True(Saved("cat13WineRackUnlocked", true));
		Assert.Contains("animator wineRackGameObject winerackmoving = true", lines);
	}

	[Fact]
	public void TheLeverFitsTheMechanismAndPullingItOpensTheWayToRoom15()
	{
		ES2.Save(new List<string> { "lever" }, "catacombssave.sav?tag=gameInventory");
		// Without the lever placed and pulled the door is locked and the scene stays on room 14.
		Run("catacombs14", "click Cat14StairsNav", "click Cat14DoorExitNav", "wait 1");
		Assert.Equal("The door is locked.", PopupController.instance.popupLabel.text);
		Assert.Equal("catacombs14", Engine.sceneName);

		// The first click places the lever and uses it up; the second click pulls it, and the door
		// animation shows in the log after 1.5 seconds.
		Do("press SelectLever", "click Cat14LeverTrigger");
		Assert.True(Saved("cat14LeverPlaced", true));
		Assert.Empty(Inventory.instance.gameInventory);
		Do("click Cat14LeverTrigger", "wait 1.5");
		Assert.True(Globals.instance.cat14LeverPulled);
		Assert.Contains("animator doorGameObject opendoor = true", lines);

		Do("click Cat14DoorExitNav", "wait 2");
		Assert.Equal("catacombs15", Engine.sceneName);
	}

	[Fact]
	public void TheOutsideStoryPlaysOnTheFirstVisitToTheGraveyardOnly()
	{
		// With an empty save this is the first visit, so the story is active and the gate click
		// neither opens the gate nor leaves view 0.
		Run("catacombs12", "wait 5", "click Cat12GateNav");
		Assert.True(Globals.instance.catTOutsideStoryActive);
		Assert.Equal(0, Back.instance.scene);
		Assert.False(Globals.instance.cat12FGateOpened);

		// Three story lines end it: the played flag is saved, the label hides and gameplay music
		// starts.
		Step(3);
		Assert.True(Saved("catTOutsideStoryPlayed", true));
		Assert.False(Shown("IntroLabelGameObject"));
		Assert.False(Back.instance.transition);
		Assert.True(Inventory.instance.gamePlayMusic.isPlaying);

		// A new run over the same save folder finds catTOutsideStoryPlayed, so the gate click now
		// reaches view 1.
		Run("catacombs12", "wait 5", "click Cat12GateNav");
		Assert.False(Globals.instance.catTOutsideStoryActive);
		Assert.Equal(1, Back.instance.scene);
	}

	[Fact]
	public void TheUnlockedDoorOfRoom17LeadsUpTheStairsStoryToTheGraveyard()
	{
		ES2.Save(true, "catacombssave.sav?tag=Cat17DoorUnlocked");
		Run("catacombs17", "click Cat17DoorExitNav", "wait 2");
		Assert.Equal("catacombs17", Engine.sceneName);

		Do("click Cat17DoorNav", "click Cat17DoorExitNav", "wait 2");
		Assert.Equal("catupstairs", Engine.sceneName);
		Assert.Equal(1, Globals.instance.stairsUpPos);
		Assert.Equal("As you ascend the stairs you can see a light in the distance.", Engine.Find("IntroLabelGameObject").GetComponent<UILabel>().text);

		Step(3);
		Do("wait 2");
		Assert.Equal("catacombs12", Engine.sceneName);
		Assert.True(Saved("catStairsUpStoryPlayed", true));
		Assert.False(Globals.instance.catStairsUpStoryActive);
		Assert.True(Globals.instance.catTOutsideStoryActive);
	}
}
