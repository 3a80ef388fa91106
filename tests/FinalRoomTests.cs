/*
 * The tests place the treasures on the final rooms' statues and turn the room 17 levers. Each test
 * seeds the inventory or flags first. It then checks that a wrong or unselected item changes
 * nothing, and that the right one is saved and leaves the bar.
 */
using System.Collections.Generic;
using Xunit;

public class FinalRoomTests : Play
{
	[Fact]
	public void TheCrownGoesOnTheHubStatueButTheSpearDoesNot()
	{
		ES2.Save(new List<string> { "spear", "crown" }, "catacombssave.sav?tag=gameInventory");
		// The spear is the wrong item for this statue. The statue only answers with a message, no
		// crown flag is written, and the inventory is unchanged.
		Run("catacombs15", "click Cat15StatueNav", "press SelectSpear", "click Cat15StatueTrigger");
		Assert.Contains("label popupLabelGameObject: The statue stares into you.", lines);
		Assert.False(ES2.Exists("catacombssave.sav?tag=cat15CrownPlaced"));
		Assert.Equal(new List<string> { "spear", "crown" }, Inventory.instance.gameInventory);

		Do("press SelectCrown", "click Cat15StatueTrigger");
		Assert.True(Globals.instance.cat15CrownPlaced);
		Assert.True(Saved("cat15CrownPlaced", true));
		// A position of -1 is saved for the placed item. Cat15StatueTrigger#1 is the trigger's
		// second AudioSource, following the stub's naming.
		Assert.True(Saved("crownPosition", -1));
		Assert.Equal(new List<string> { "spear" }, ES2.LoadList<string>("catacombssave.sav?tag=gameInventory"));
		Assert.False(Shown("SelectCrown"));
		Assert.Contains("sound Cat15StatueTrigger#1", lines);
	}

	[Fact]
	public void TheSpearIsPlacedInTheDragonRoomStatueOnlyWhenSelected()
	{
		ES2.Save(new List<string> { "spear" }, "catacombssave.sav?tag=gameInventory");
		Run("catacombs16", "click Cat16StatueNav", "click Cat16StatueTrigger");
		Assert.Contains("label popupLabelGameObject: It looks like the statue was once holding something.", lines);
		Assert.False(Globals.instance.cat16SpearPlaced);

		Do("press SelectSpear", "click Cat16StatueTrigger");
		Assert.True(Saved("cat16SpearPlaced", true));
		Assert.True(Saved("spearPosition", -1));
		Assert.Empty(Inventory.instance.gameInventory);
		Assert.False(Inventory.instance.spearSelected);
		Assert.False(Shown("SelectSpear"));
	}

	[Fact]
	public void TheThreeLeversSetTheRackAndUnlockTheDoorOnceTheTreasuresArePlaced()
	{
		ES2.Save(true, "catacombssave.sav?tag=cat15CrownPlaced");
		ES2.Save(true, "catacombssave.sav?tag=cat16SpearPlaced");
		ES2.Save(true, "catacombssave.sav?tag=cat17CoinsPlaced");
		ES2.Save(7, "catacombssave.sav?tag=Cat17TopRackPos");
		ES2.Save(9, "catacombssave.sav?tag=Cat17MidRackPos");
		ES2.Save(5, "catacombssave.sav?tag=Cat17BotRackPos");
		// With all three treasures placed but the rack not yet aligned, the exit does not start
		// the stairs story.
		Run("catacombs17", "click Cat17DoorNav", "click Cat17DoorExitNav", "wait 1");
		Assert.False(Globals.instance.catStairsUpStoryActive);

		// Each lever moves its rack by one: 7 to 8, 9 to 10, and 5 to 6. After the third lever and
		// 2.1 seconds, the door is unlocked and its exit is shown.
		Do("click Cat17Lever1Trigger", "wait 1.1", "click Cat17Lever2Trigger", "wait 1.1", "click Cat17Lever3Trigger", "wait 2.1");
		Assert.True(Saved("Cat17TopRackPos", 8) && Saved("Cat17MidRackPos", 10) && Saved("Cat17BotRackPos", 6));
		Assert.True(Globals.instance.Cat17DoorUnlocked);
		Assert.True(Saved("Cat17DoorUnlocked", true));
		Assert.Contains("animator doorGameObject dooropening = true", lines);
		Assert.True(Shown("Cat17DoorExitNav"));
	}
}
