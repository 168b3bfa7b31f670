using UnityEngine;
using Xunit;

public class GoalkeeperTests : SceneTest {

	static void Shot (bool saved) {
		SimpleSoundLogic.turntaken = true;
		SimpleSoundLogic.stoped = saved;
		SimpleSoundLogic.notstoped = !saved;
		Frames(1);
	}

	[Fact]
	public void RoundCountsShotsAndPaysOutOnceAtTheEnd () {
		GaolKeeperControoler keeper = Scene.Add<GaolKeeperControoler>("GaolKeeper");
		keeper.chances = 3;
		Shot(true);
		Frames(1);
		Assert.Equal(1, keeper.goal_stoped);
		Shot(false);
		Shot(true);
		Shot(false);
		Assert.Equal((2, 1), (keeper.goal_stoped, keeper.chances));
		Shot(false);
		Assert.Equal(0, keeper.chances);
		Assert.False(keeper.WInPanel.activeSelf);

		Frames(10);
		Assert.Equal("200", keeper.coins.text);
		Assert.Equal(200, PlayerPrefs.GetInt("WealthCoin"));
		Assert.True(keeper.WInPanel.activeSelf);
		Assert.Equal((2, 3), (PlayerPrefs.GetInt("GoalsDefended"), PlayerPrefs.GetInt("GoalsMissed")));
		Assert.Equal(2, GaolKeeperControoler.GKDefendNumber);
	}
}
