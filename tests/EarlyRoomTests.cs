/*
 * Each test seeds the save store through ES2.Save, plays a room puzzle from its scene, and checks
 * the result. The checks cover the saved flags, the inventory list, Back's scene number and the
 * printed lines. Saves written before a Run are what that Run reads.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EarlyRoomTests : Play
{
	[Fact]
	public void TheTorchBurnsTheWoodAndThenTheBanner()
	{
		ES2.Save(new List<string> { "torch" }, "catacombssave.sav?tag=gameInventory");
		// The twelve-second wait lets the wood burn and the fire reach the banner. The wood and
		// banner objects are destroyed, but the Cat1Wood trigger stays.
		Run("catacombs1", "click Cat1CasketNav", "click Cat1WoodCloseNav", "press SelectTorch", "click Cat1Wood", "wait 12");
		Assert.True(Saved("cat1WoodBurnt", true));
		Assert.Contains("shown bannerFire", lines);
		Assert.Null(Engine.Find("bannerGameObject"));
		Assert.Null(Engine.Find("woodGameObject"));
		Assert.NotNull(Engine.Find("Cat1Wood"));
	}

	[Fact]
	public void TheAlignedRowsOpenTheChestOnlyOnceTheWoodHasBurnt()
	{
		ES2.Save(2, "catacombssave.sav?tag=cat1PuzzleTopPos");
		ES2.Save(2, "catacombssave.sav?tag=cat1PuzzleMidPos");
		ES2.Save(4, "catacombssave.sav?tag=cat1PuzzleBotPos");
		// Turning the top row moves it from 2 to 3, but the chest stays locked while the wood is
		// unburnt.
		Run("catacombs1", "click Cat1DoorNav", "click Cat1DoorLeftNav", "click Cat1PuzzleCloseNav", "click Cat1PuzzleTop", "wait 1.1");
		Assert.True(Saved("cat1PuzzleTopPos", 3));
		Assert.False(Globals.instance.cat1PuzzleUnlocked);
		Assert.False(Shown("AddItemFruit"));

		ES2.Save(true, "catacombssave.sav?tag=cat1WoodBurnt");
		// With cat1WoodBurnt seeded, two more turns of the top row unlock the chest. Each turn is
		// followed by 1.1 seconds for the row to finish moving.
		Run("catacombs1", "click Cat1DoorNav", "click Cat1DoorLeftNav", "click Cat1PuzzleCloseNav", "click Cat1PuzzleTop", "wait 1.1", "click Cat1PuzzleTop", "wait 1.1");
		Assert.True(Saved("cat1PuzzleUnlocked", true));
		Assert.Equal(4, Back.instance.scene);
		Do("click Cat1PuzzleChestNav", "click AddItemFruit");
		Assert.Equal(9, Back.instance.scene);
		Assert.Equal(new List<string> { "fruit" }, Inventory.instance.gameInventory);
	}

	[Fact]
	public void TheKnifeCutsTheSackAndItsKeyUnlocksTheDoorOfRoom3()
	{
		ES2.Save(new List<string> { "knife" }, "catacombssave.sav?tag=gameInventory");
		// The 1.5-second wait lets the cut sack settle before the second click picks up the key.
		Run("catacombs3", "click Cat3DoorNav", "click Cat3CratesNav", "press SelectKnife", "click Cat3SackTrigger", "wait 1.5", "click Cat3SackTrigger");
		Assert.True(Saved("cat3KnifeUsed", true));
		Assert.Equal(new List<string> { "cat3key" }, Inventory.instance.gameInventory);

		// Without the key selected, the exit refuses with the locked message. Selecting the key
		// opens the door and uses it up.
		Do("press Back", "click Cat3DoorExitNav");
		Assert.Contains("label popupLabelGameObject: The door is locked.", lines);
		Assert.False(Globals.instance.cat3DoorUnlocked);
		Do("press SelectCat3key", "click Cat3DoorExitNav");
		Assert.True(Saved("cat3DoorUnlocked", true));
		Assert.Contains("animator doorGameObject cat3DoorPlayOpen = true", lines);
		Assert.Empty(Inventory.instance.gameInventory);
	}

	[Fact]
	public void TheSwordInTheStatueOpensTheWayToRoom5()
	{
		ES2.Save(true, "catacombssave.sav?tag=CorridorStoryPlayed");
		ES2.Save(new List<string> { "sword" }, "catacombssave.sav?tag=gameInventory");
		// With no item selected, neither the statue nor the exit reacts, and the scene stays
		// catacombs4.
		Run("catacombs4", "click Cat4StatueNav", "click Cat4StatueTrigger", "click Cat4ExitNav", "wait 1");
		Assert.False(Globals.instance.cat4SwordUsed);
		Assert.Equal("catacombs4", Engine.sceneName);

		Do("press SelectSword", "click Cat4StatueTrigger", "wait 3");
		Assert.True(Saved("cat4SwordUsed", true));
		Assert.Empty(Inventory.instance.gameInventory);
		Do("click Cat4ExitNav", "wait 2");
		Assert.Equal("catacombs5", Engine.sceneName);
	}

	[Fact]
	public void TheHammerDrivesThePegAndTheChestOfRoom5GivesTheArrow()
	{
		ES2.Save(true, "catacombssave.sav?tag=cat5PegPlaced");
		ES2.Save(new List<string> { "hammer" }, "catacombssave.sav?tag=gameInventory");
		// Without the hammer, the peg is stuck and the chest stays shut.
		Run("catacombs5", "click Cat5PegNav", "click Cat5PegTrigger", "click Cat5ChestTrigger");
		Assert.Contains("label popupLabelGameObject: The peg seems to be stuck!", lines);
		Assert.False(Globals.instance.cat5ChestOpened);
		Assert.False(Inventory.instance.arrowRemove);

		// After the hammer drives the peg and 1.1 seconds pass, the chest opens and the arrow goes
		// into the inventory.
		Do("press SelectHammer", "click Cat5PegTrigger", "wait 1.1", "click Cat5ChestTrigger");
		Assert.True(Saved("cat5HammerUsed", true));
		Assert.True(Saved("cat5ChestOpened", true));
		Assert.Contains("animator chestanimGameObject chestopening = true", lines);
		Assert.Equal(new List<string> { "arrow" }, Inventory.instance.gameInventory);
		Assert.True(Saved("arrowRemove", true));
	}
}
