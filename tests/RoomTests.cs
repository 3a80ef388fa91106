using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RoomTests : Play
{
	[Fact]
	public void TheTorchBurnsTheWoodAndThenTheBanner()
	{
		ES2.Save(new List<string> { "torch" }, "catacombssave.sav?tag=gameInventory");
		Run("catacombs1", "click Cat1CasketNav", "click Cat1WoodCloseNav", "press SelectTorch", "click Cat1Wood", "wait 12");
		Assert.True(Saved("cat1WoodBurnt", true));
		Assert.Contains("shown bannerFire", lines);
		Assert.Null(Engine.Find("bannerGameObject"));
		Assert.Null(Engine.Find("woodGameObject"));
		Assert.NotNull(Engine.Find("Cat1Wood"));
	}
}
