/*
 * Each test seeds the save file through ES2.Save before calling Run with a scene and a list of
 * steps, then continues with Do. The steps click navigation and trigger objects, press inventory
 * buttons and wait for time to pass. The checks cover printed popup and animator lines, globals,
 * saved flags, inventory contents, the scene index and the loaded scene.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MiddleRoomTests : Play
{
	[Fact]
	public void TheArrowInTheTargetOpensTheDoorToRoom7()
	{
		// The inventory is seeded under the gameInventory tag before Run, so the room starts with
		// both items held.
		ES2.Save(new List<string> { "rope", "arrow" }, "catacombssave.sav?tag=gameInventory");
		// Using the rope on the target first checks that a wrong item only shows the description
		// and saves no arrow flag.
		Run("catacombs6", "click Cat6DoorNav", "click Cat6TargetNav", "press SelectRope", "click Cat6TargetTrigger");
		Assert.Contains("label popupLabelGameObject: An old archery target.", lines);
		Assert.False(ES2.Exists("catacombssave.sav?tag=cat6ArrowPlaced"));

		// Only the arrow is used up, so the inventory shrinks from two items to the rope alone.
		Do("press SelectArrow", "click Cat6TargetTrigger");
		Assert.True(Globals.instance.cat6ArrowPlaced);
		Assert.True(Saved("cat6ArrowPlaced", true));
		Assert.Equal(new List<string> { "rope" }, Inventory.instance.gameInventory);
		Assert.Contains("animator doorGameObject dooropening = true", lines);
		Assert.Equal(3, Back.instance.scene);

		Do("click Cat6DoorExitNav", "wait 3");
		Assert.Equal("catacombs7", Engine.sceneName);
	}

	[Fact]
	public void TheGrainSackPlugsTheLavaPipeAndClearsTheSmokeFromTheSymbol()
	{
		ES2.Save(new List<string> { "grainsack" }, "catacombssave.sav?tag=gameInventory");
		// Before the pipe is plugged, the symbol answers with the smoke message.
		Run("catacombs7", "click Cat7PipeNav", "click Cat7LavaSymbolTrigger");
		Assert.Contains("label popupLabelGameObject: The smoke is blocking your vision of the stone block.", lines);
		Assert.Equal(2, Back.instance.scene);

		Do("press SelectGrainsack", "click Cat7LavaPipeTrigger", "wait 1.1", "click Cat7LavaSymbolTrigger");
		Assert.True(Saved("cat7GrainSackPlaced", true));
		Assert.Empty(Inventory.instance.gameInventory);
		Assert.Contains("animator boxGameObject unlockingbox = true", lines);
		Assert.False(Shown("splashGameObject"));
		// A start lifetime of zero on the heavy smoke particles is how the cleared smoke is
		// checked.
		Assert.Equal(0f, Engine.Find("heavysmokeParticles").GetComponent<ParticleSystem>().startLifetime);
		Assert.Equal(9, Back.instance.scene);
	}

	[Fact]
	public void TheOldKeyUnlocksTheHouseDoorAndASecondClickGoesOnToRoom8()
	{
		ES2.Save(new List<string> { "oldkey" }, "catacombssave.sav?tag=gameInventory");
		// Two clicks without a selected item show the locked message and leave the door flag
		// unset.
		Run("catacombs7_2", "click Cat7HouseDoorNav", "click Cat7HouseDoorNav");
		Assert.Contains("label popupLabelGameObject: The door is locked.", lines);
		Assert.False(Globals.instance.cat7DoorUnlocked);

		// Unlocking keeps the player in the same scene, and only the next click moves on to the
		// next room.
		Do("press SelectOldkey", "click Cat7HouseDoorNav", "wait 2");
		Assert.True(Saved("cat7DoorUnlocked", true));
		Assert.Empty(Inventory.instance.gameInventory);
		Assert.False(Shown("SelectOldkey"));
		Assert.Equal("catacombs7_2", Engine.sceneName);

		Do("click Cat7HouseDoorNav", "wait 3");
		Assert.Equal("catacombs8", Engine.sceneName);
	}

	[Fact]
	public void TheFilledBottleOpensTheTableAndTheMaskCanBeTakenOnceItHasOpened()
	{
		ES2.Save(true, "catacombssave.sav?tag=emptybottleRemove");
		ES2.Save(new List<string> { "filledbottle" }, "catacombssave.sav?tag=gameInventory");
		Run("catacombs11", "click Cat11TableNav", "click Cat11TableTrigger");
		Assert.Contains("label popupLabelGameObject: Two green bottles rest on the table.", lines);
		Assert.True(Shown("SelectFilledbottle"));

		Do("press SelectFilledbottle", "click Cat11TableTrigger", "click Cat11TableTrigger");
		Assert.True(Saved("cat11FilledbottlePlaced", true));
		Assert.Contains("animator tableGameObject tableopening = true", lines);
		Assert.Empty(Inventory.instance.gameInventory);

		// The mask is taken only after the wait lets the table open.
		Do("wait 2", "click Cat11TableTrigger");
		Assert.Equal(new List<string> { "mask" }, Inventory.instance.gameInventory);
		Assert.True(Saved("maskRemove", true));
		Assert.False(Shown("maskGameObject"));
	}

	[Fact]
	public void ThePipeBehindTheClothSheetCanBeReachedOnTheFirstVisitToTheCache()
	{
		// No save is seeded here, and the clothsheet is picked up on the first visit.
		Run("catacombs10", "click Cat10GapViewNav", "wait 3", "click Cat10CacheNav", "wait 3", "click Cat10PipeTrigger");
		Assert.True(Saved("clothsheetRemove", true));
		Assert.Equal(new List<string> { "clothsheet" }, Inventory.instance.gameInventory);
	}
}
