/*
 * Exercises the test scene: the popup box, using items on ItemUse, what starts hidden, and the
 * transition into room 1.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class TestSceneTests : Play
{
	[Fact]
	public void TheBoxRefusesASecondMessageUntilItsFirstHides()
	{
		// The second click comes while the first message is still showing and is dropped, so the
		// label is logged once and hides after 2.1 seconds.
		Run("test", "click Popup", "wait 1", "click Popup", "wait 2.1");
		Assert.Single(lines, line => line == "label popupLabelGameObject: This is a box.");
		Assert.False(Shown("popupLabelGameObject"));
		Do("click Popup");
		Assert.True(Shown("popupLabelGameObject"));
		Assert.True(PopupController.instance.popupActive);
	}

	[Fact]
	public void TheKeyAloneIsUsedUpOnTheItemUseObject()
	{
		ES2.Save(new List<string> { "candle", "key" }, "catacombssave.sav?tag=gameInventory");
		// The candle has no effect on ItemUse and writes no keyPosition; only the key is consumed,
		// saving keyPosition as -1 and leaving the candle.
		Run("test", "press SelectCandle", "click ItemUse");
		Assert.True(Shown("deletedGameObject"));
		Assert.False(ES2.Exists("catacombssave.sav?tag=keyPosition"));

		Do("press SelectKey", "click ItemUse");
		Assert.False(Shown("deletedGameObject"));
		Assert.False(Shown("SelectKey"));
		Assert.Equal(new List<string> { "candle" }, ES2.LoadList<string>("catacombssave.sav?tag=gameInventory"));
		Assert.True(Saved("keyPosition", -1));
		Assert.True(Shown("SelectCandle"));
	}

	[Fact]
	public void TheSceneStartsWithTheKeyAndTheCandleHidden()
	{
		Run("test");
		Assert.False(Shown("keyGameObject"));
		Assert.False(Shown("candleGameObject"));
	}

	[Fact]
	public void TheTransitionObjectFadesIntoRoom1()
	{
		// The transition loads catacombs1, sets the room to 1 and starts gameplay music.
		Run("test", "click TestTransition", "wait 1");
		Assert.Equal("catacombs1", Engine.sceneName);
		Assert.Equal(1, Back.instance.room);
		Assert.True(Inventory.instance.gamePlayMusic.isPlaying);
	}
}
