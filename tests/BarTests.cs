/*
 * Scripted clicks and presses drive the top bar's popup, hints panel, map and music. The tests
 * then check the shared controllers, the saved values and the printed lines that stand for what a
 * player sees or hears.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class BarTests : Play
{
	[Fact]
	public void ASecondMessageReplacesTheFirstAndHoldsThePopupThreeSecondsMore()
	{
		Run("catacombs1", "click Cat1DoorNav", "click Ca1DoorExitNav");
		Assert.True(Shown("popupLabelGameObject"));
		Assert.Equal("The door is locked.", PopupController.instance.popupLabel.text);
		Assert.False(Saved("cat1DoorUnlocked", true));

		// The second message comes about two seconds after the first, and is checked again two
		// seconds later. That is four seconds after the first message, and the popup is still up,
		// so the first message no longer closes it. It closes 3.1 seconds after the second
		// message.
		Do("wait 2", "click Cat1Skeleton", "wait 2");
		Assert.Equal("The torch won't release from the skeleton's grip", PopupController.instance.popupLabel.text);
		Assert.True(Shown("popupLabelGameObject"));
		Do("wait 1.1");
		Assert.False(Shown("popupLabelGameObject"));
		Assert.False(PopupController.instance.popupActive);
	}

	[Fact]
	public void TheHintFollowsTheSkullOntoTheSkeletonAndTheBackgroundClosesIt()
	{
		ES2.Save(new List<string> { "skull" }, "catacombssave.sav?tag=gameInventory");
		ES2.Save(true, "catacombssave.sav?tag=skullRemove");
		// Pressing Back while the hints panel is open must not play the back sound.
		Run("catacombs1", "press UIHint", "press Back");
		Assert.Contains("label hintsCurRoomGameObject: Current Room: 1", lines);
		Assert.Contains("label hintsRow1GameObject: Find somewhere to place the skull in room 1.", lines);
		Assert.DoesNotContain("sound backSound", lines);

		// After the background closes the hints, placing the skull on the skeleton moves the hint
		// on to the next step.
		Do("press UIHintBG", "wait 0.1");
		Assert.False(Globals.instance.hintsOpen);
		Assert.False(Shown("hintsRow1GameObject"));
		Do("press SelectSkull", "click Cat1Skeleton", "press UIHint");
		Assert.Contains("label hintsRow1GameObject: Find a new item near the skeleton in room 1.", lines);
		Assert.True(Shown("hintsRow1GameObject"));
	}

	[Fact]
	public void TheMapMarksRoom7PartTwoAsRoom8AndRefusesClicksUntilClosed()
	{
		Run("catacombs7_2", "press UIMap");
		UIMap map = Engine.Find("UIMap").GetComponent<UIMap>();
		Assert.True(Globals.instance.mapOpen);
		Assert.Equal("mapboxcurrent", map.room8Label.spriteName);
		// While the map is open, clicks on the room are refused, so Back's scene stays 3. After
		// the map closes, the same click changes it to 6.
		Do("click Cat7AnchorNav");
		Assert.Equal(3, Back.instance.scene);

		Do("press UIMapBG", "wait 0.1");
		Assert.False(Globals.instance.mapOpen);
		Assert.False(Shown("mapGameObject"));
		Assert.Equal("mapbox", map.room8Label.spriteName);
		Do("click Cat7AnchorNav");
		Assert.Equal(6, Back.instance.scene);
	}

	[Fact]
	public void EachTrackTakesOverFromTheLastAndAllStayMutedWhileMusicIsOff()
	{
		ES2.Save(false, "catacombssave.sav?tag=musicOn");
		ES2.Save(3, "catacombssave.sav?tag=room");
		ES2.Save(true, "catacombssave.sav?tag=cat3DoorUnlocked");
		Run("title", "press Options", "press OptionsReset", "press OptionsMusicOff", "press OptionsResetNo", "press OptionsBack");
		Assert.False(Globals.instance.musicOn);
		Assert.True(Inventory.instance.titleMusic.isPlaying);

		// MusicManager#2 below is the third AudioSource on MusicManager, following the stub's
		// naming. The plain name is the first source. Every track starts muted because music was
		// saved as off.
		Do("press ContinueGame", "wait 2");
		Assert.False(Inventory.instance.titleMusic.isPlaying);
		Assert.Contains("sound MusicManager (muted)", lines);
		Do("click Cat3DoorNav", "click Cat3DoorExitNav", "wait 2");
		Assert.Equal("catcorridor", Engine.sceneName);
		Assert.False(Inventory.instance.gamePlayMusic.isPlaying);
		Assert.Contains("sound MusicManager#2 (muted)", lines);
	}
}
