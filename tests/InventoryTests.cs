/*
 * The tests follow items through the inventory bar: picking up, selecting, using on a trigger,
 * restoring after a restart, and carrying the game across a scene load. They check Inventory's
 * list, slots and selection flags, the shown objects and the saved values.
 */
using System.Collections.Generic;
using Xunit;

public class InventoryTests : Play
{
	[Fact]
	public void ThePickedShellIsSelectedAndPlacedOnTheSmasher()
	{
		// A picked item goes into the list and shows its select button in the bar.
		Run("catacombs10", "click AddItemTurtleshell");
		Assert.Equal(new List<string> { "turtleshell" }, Inventory.instance.gameInventory);
		Assert.True(Shown("SelectTurtleshell"));

		Do("click Cat10SmasherNav", "press SelectTurtleshell", "click Cat10SmasherTrigger");
		Assert.True(Globals.instance.cat10turtleplaced);
		Assert.True(Saved("cat10turtleplaced", true));
		Assert.Empty(Inventory.instance.gameInventory);
		Assert.False(Shown("SelectTurtleshell"));
	}

	[Fact]
	public void TheBarComesBackInItsSlotsAfterARestart()
	{
		// Three items are picked, the saw is removed directly and InventoryCheck runs, and the
		// remaining list is saved. The next Run must rebuild the bar from that save alone.
		Run("catacombs10", "click AddItemSaw", "click AddItemTurtleshell", "click AddItemRope");
		Inventory.instance.gameInventory.Remove("saw");
		Inventory.instance.InventoryCheck();
		ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

		Run("catacombs2");
		Assert.Equal(new List<string> { "turtleshell", "rope" }, Inventory.instance.gameInventory);
		// The rope moves from the third slot to the second one, index 1, at x = -260. An item
		// never picked, such as the knife, still shows its pickup object.
		Assert.Equal(1, Inventory.instance.ropePosition);
		Assert.Equal(-260f, Inventory.instance.ropeIcon.transform.localPosition.x);
		Assert.False(Shown("SelectSaw"));
		Assert.False(Shown("AddItemTurtleshell"));
		Assert.True(Shown("AddItemKnife"));
	}

	[Fact]
	public void TheAxeSelectedInTheBarBreaksTheBarrels()
	{
		Run("catacombs2", "click AddItemAxe", "click Cat2BarrelNav", "press SelectAxe", "click Cat2BarrelNav");
		Assert.True(Saved("cat2AxeUsed", true));
		Assert.DoesNotContain("axe", Inventory.instance.gameInventory);
	}

	[Fact]
	public void TheKeyOpensTheDoorAndTheGameMovesOn()
	{
		// Ca1DoorExitNav is spelled as the scene names it. The first click, with the key selected,
		// only unlocks the door. The second click goes through, and two seconds later the next
		// scene has loaded.
		Run("catacombs1", "click AddItemKey", "click Cat1DoorNav", "press SelectKey", "click Ca1DoorExitNav");
		Assert.True(Saved("cat1DoorUnlocked", true));
		Do("click Ca1DoorExitNav", "wait 2");
		Assert.Equal("catacombs2", UnityEngine.Engine.sceneName);
	}

	[Fact]
	public void SelectingASecondItemDeselectsTheFirst()
	{
		// Only one item can be selected at a time, so selecting the hammer clears axeSelected. The
		// selection frame moves to the hammer's slot, the second one, at x = -260.
		Run("catacombs2", "click AddItemAxe", "click AddItemHammer", "press SelectAxe", "press SelectHammer");
		Assert.False(Inventory.instance.axeSelected);
		Assert.True(Inventory.instance.hammerSelected);
		Assert.Equal("Hammer", Inventory.instance.itemLabel.text);
		Assert.Equal(-260f, Inventory.instance.selectGameObject.transform.localPosition.x);

		// Pressing the selected item again deselects it and hides the frame.
		Do("press SelectHammer");
		Assert.False(Inventory.instance.hammerSelected);
		Assert.False(Shown("selectGameObject"));
	}

	[Fact]
	public void ADoorKeepsTheObjectsThatLiveAcrossScenesAndTheStoryFlag()
	{
		// With the book already placed, the dresser door leads to the stairs. Globals must be the
		// same instance afterwards, since a kept object survives a scene load. The stairs scene
		// shows its intro story.
		ES2.Save(true, "catacombssave.sav?tag=cat8BookPlaced");
		Run("catacombs8");
		Globals globals = Globals.instance;
		Do("click Cat8DresserNav", "wait 2");
		Assert.Equal("catstairs", UnityEngine.Engine.sceneName);
		Assert.Same(globals, Globals.instance);
		Assert.Equal(1, Globals.instance.stairsPos);
		Assert.True(Shown("IntroLabelGameObject"));

		// Each press of IntroArrow comes after five seconds of waiting. After the third press and
		// two more seconds, catacombs9 has loaded and the story is recorded as played.
		Do("wait 5", "press IntroArrow", "wait 5", "press IntroArrow", "wait 5", "press IntroArrow", "wait 2");
		Assert.Equal("catacombs9", UnityEngine.Engine.sceneName);
		Assert.True(Saved("catStairsStoryPlayed", true));
	}
}
