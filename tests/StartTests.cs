/*
 * Checks that a flag saved before a run reaches Globals at start while unsaved flags stay false,
 * and that a door exit fades fully dark before the next scene loads and clears after.
 */
using Xunit;

public class StartTests : Play
{
	[Fact]
	public void GlobalsGivesBackAFlagThatAnEarlierRunSaved()
	{
		ES2.Save(true, "catacombssave.sav?tag=cat2AxeUsed");
		Run("catacombs2");
		Assert.True(Globals.instance.cat2AxeUsed);
		Assert.False(Globals.instance.cat2LadderPlaced);
	}

	[Fact]
	public void TheScreenDarkensBeforeTheNextRoomLoadsAndClearsAfter()
	{
		ES2.Save(true, "catacombssave.sav?tag=cat5DoorOpened");
		Run("catacombs5", "click Cat5DoorExitNav", "wait 3");
		int dark = lines.IndexOf("alpha FadeScreen = 1");
		int loaded = lines.IndexOf("scene catacombs6 loaded");
		// InRange also fails when the fade line is missing, since IndexOf then gives -1.
		Assert.InRange(dark, 0, loaded);
		Assert.True(lines.IndexOf("alpha FadeScreen = 0") > loaded);
		Assert.Equal(0f, FadeScreen.instance.GetComponent<UISprite>().alpha);
	}
}
