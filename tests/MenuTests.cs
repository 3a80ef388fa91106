/*
 * Checks the title menu and the Back button against a fresh save for each test: back steps between
 * close views, the intro on a new game, Continue, options and reset, the how-to-play walkthrough,
 * Home and the more-games panel. Back.instance.scene is read as the current view number and
 * Globals flags as which panel is open. A second Run inside one test starts a new run over the
 * same save, which is how persistence is checked.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void BackLeavesEachCloseViewForTheViewItCameFrom()
	{
		// The fireplace is view 2 and its close view is 4; each Back steps one level, 4 to 2 to 0.
		Run("catacombs2", "click Cat2FireplaceNav", "click Cat2FireplaceCloseNav");
		Assert.Equal(4, Back.instance.scene);
		Do("press Back");
		Assert.Equal(2, Back.instance.scene);
		Do("press Back");
		Assert.Equal(0, Back.instance.scene);
		Assert.True(Shown("Cat2FireplaceNav"));
	}

	[Fact]
	public void BackIsIgnoredWhileATransitionRuns()
	{
		// The barrel puts the view at 1; with transition forced on, Back neither changes the view
		// nor logs backSound.
		Run("catacombs2", "click Cat2BarrelNav");
		Back.instance.transition = true;
		Do("press Back");
		Assert.Equal(1, Back.instance.scene);
		Assert.DoesNotContain("sound backSound", lines);
	}

	[Fact]
	public void StartPlaysTheIntroOnANewSaveAndTheArrowStepsIntoTheGame()
	{
		Run("title", "press StartGame", "wait 2");
		Assert.Equal("catacombs1", Engine.sceneName);
		Assert.True(Inventory.instance.storyMusic.isPlaying);
		// The intro has nine lines, and each one needs a six second wait before the arrow takes
		// it, so introPos runs 1 to 9.
		for (int step = 1; step <= 9; step++)
		{
			Assert.Equal(step, Globals.instance.introPos);
			Do("wait 6", "press IntroArrow");
		}
		Assert.False(Globals.instance.cat1IntroActive);
		Assert.False(Back.instance.transition);
		Assert.True(Saved("cat1IntroPlayed", true));
		Assert.True(Inventory.instance.gamePlayMusic.isPlaying);

		// The second start finds cat1IntroPlayed in the save and skips the intro.
		Run("title", "press StartGame", "wait 2");
		Assert.Equal("catacombs1", Engine.sceneName);
		Assert.False(Globals.instance.cat1IntroActive);
	}

	[Fact]
	public void ContinueOpensTheSavedRoomAndNothingWithoutOne()
	{
		// With no room tag saved, Continue stays on the title.
		Run("title", "press ContinueGame", "wait 2");
		Assert.Equal("title", Engine.sceneName);

		// A saved room of 72 opens scene catacombs7_2.
		ES2.Save(72, "catacombssave.sav?tag=room");
		Run("title", "press ContinueGame", "wait 2");
		Assert.Equal("catacombs7_2", Engine.sceneName);
	}

	[Fact]
	public void OptionsTurnTheMusicOffForGoodAndResetClearsTheSave()
	{
		ES2.Save(true, "catacombssave.sav?tag=cat2AxeUsed");
		ES2.Save(new System.Collections.Generic.List<string> { "axe" }, "catacombssave.sav?tag=gameInventory");
		Run("title", "press Options", "press OptionsMusicOn", "press OptionsBack");
		Assert.True(Saved("musicOn", false));
		Assert.False(Globals.instance.optionsPressed);

		// A new run reads musicOn as false, so the title music starts at volume 0.
		Run("title");
		Assert.Equal(0f, Inventory.instance.titleMusic.volume);
		// Reset writes false even for a flag that was never set, and empties the inventory, so the
		// axe button is hidden.
		Do("press Options", "press OptionsReset", "press OptionsResetYes");
		Assert.True(Saved("cat2AxeUsed", false));
		Assert.True(Saved("cat12TombDoorDestroyed", false));
		Assert.False(Shown("SelectAxe"));
	}

	[Fact]
	public void HowToPlayStepsThroughHammerAndVaseAndBackClosesIt()
	{
		Run("title", "press HowtoPlay");
		Assert.True(Shown("labelpickupGameObject"));
		Do("click HowtoPlayHammer", "wait 0.1");
		Assert.True(Shown("SelectArrowGameObject"));
		Do("press HowtoPlayHammerIcon", "wait 0.1");
		Assert.True(Shown("vaseArrowGameObject"));
		Do("click HowtoPlayVase", "wait 0.1");
		Assert.True(Shown("FinishLabelameObject"));
		Do("press HowtoPlayBack");
		Assert.False(Globals.instance.howtoplayActive);
		Assert.False(Shown("FinishLabelameObject"));
	}

	[Fact]
	public void HomeAnswersAgainAfterContinue()
	{
		// Continue returns to catacombs2 because entering it saved the room; Home must still work
		// afterwards.
		Run("catacombs2", "press UIHome", "wait 2", "press ContinueGame", "wait 2");
		Assert.Equal("catacombs2", Engine.sceneName);
		Do("press UIHome", "wait 2");
		Assert.Equal("title", Engine.sceneName);
	}

	[Fact]
	public void MoreGamesOpensAndCloses()
	{
		Run("title", "press MoreGames");
		Assert.True(Globals.instance.moregamesActive);
		// While more games is open, Options does not set optionsPressed.
		Do("press Options");
		Assert.False(Globals.instance.optionsPressed);
		Do("press MoregamesBack");
		Assert.False(Globals.instance.moregamesActive);
	}
}
