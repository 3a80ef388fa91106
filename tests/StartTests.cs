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
}
