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
		// An extra frame must leave the save count at one.
		Frames(1);
		Assert.Equal(1, keeper.goal_stoped);
		Shot(false);
		Shot(true);
		Shot(false);
		// Only misses use up a chance: two misses in four shots leave 1 of 3.
		Assert.Equal((2, 1), (keeper.goal_stoped, keeper.chances));
		Shot(false);
		Assert.Equal(0, keeper.chances);
		Assert.False(keeper.WInPanel.activeSelf);

		// The payout waits some frames after the last chance; two saves pay 200 coins, and the
		// total of five shots counts three misses.
		Frames(10);
		Assert.Equal("200", keeper.coins.text);
		Assert.Equal(200, PlayerPrefs.GetInt("WealthCoin"));
		Assert.True(keeper.WInPanel.activeSelf);
		Assert.Equal((2, 3), (PlayerPrefs.GetInt("GoalsDefended"), PlayerPrefs.GetInt("GoalsMissed")));
		Assert.Equal(2, GaolKeeperControoler.GKDefendNumber);

		DemoShoot.PauseP = true;
		Frames(1);
		Assert.True(keeper.PausePanel.activeSelf);
		// The pause flag is consumed: the panel opens and the flag is cleared.
		Assert.False(DemoShoot.PauseP);
	}

	[Fact]
	public void TimeOverEndsTheRoundWithChancesLeft () {
		GaolKeeperControoler keeper = Scene.Add<GaolKeeperControoler>("GaolKeeper");
		keeper.chances = 3;
		Shot(true);
		// Running out of time ends the round with chances left; one save pays 100 and the flag is
		// cleared.
		Timer.Over = true;
		Frames(3);
		Assert.Equal(100, PlayerPrefs.GetInt("WealthCoin"));
		Assert.True(keeper.WInPanel.activeSelf);
		Assert.False(Timer.Over);
	}

	[Fact]
	public void PanelButtonsStoreTheLevelToLoadAndLoadSceneOne () {
		GaolKeeperControoler keeper = Scene.Add<GaolKeeperControoler>("GaolKeeper");
		keeper.Updgrades();
		Assert.Equal(0, Time.timeScale);
		Assert.True(keeper.UpdgradesP.activeSelf);
		keeper.PausePanel.SetActive(true);
		keeper.resumeP();
		Assert.Equal(1, Time.timeScale);
		Assert.False(keeper.PausePanel.activeSelf);

		keeper.Updgrades();
		keeper.RestartP();
		// Restart from pause stores 5 as the level to load and loads scene 1.
		Assert.Equal((1f, 5, 1), (Time.timeScale, PlayerPrefs.GetInt("LevelLoad"), Application.loadedLevel));
		keeper.MainMenuP();
		Assert.Equal(0, PlayerPrefs.GetInt("LevelLoad"));

		Application.LoadLevel(6);
		keeper.WInPanel.SetActive(true);
		keeper.NextLevelW();
		// Win buttons store the current level and set TargetL to 1.
		Assert.Equal((6, 1, 1), (PlayerPrefs.GetInt("LevelLoad"), PlayerPrefs.GetInt("TargetL"), Application.loadedLevel));
		Assert.False(keeper.WInPanel.activeSelf);
		Application.LoadLevel(7);
		keeper.RestartW();
		Assert.Equal((7, 1), (PlayerPrefs.GetInt("LevelLoad"), PlayerPrefs.GetInt("TargetL")));
		keeper.MainMenuW();
		Assert.Equal(0, PlayerPrefs.GetInt("LevelLoad"));
	}

	[Fact]
	public void ReplayPutsTheBallBackThenRetracesBallAndKeeper () {
		DemoShoot ball = Scene.Add<DemoShoot>("ball");
		ShootRecord record = Scene.Add<ShootRecord>("recorder");
		GoalKeeperRecord keeper = Scene.Add<GoalKeeperRecord>("keeper");
		CameraManager camera = Scene.Add<CameraManager>("camera");
		RecordDebug debug = Scene.Add<RecordDebug>("debug");
		camera.shoot_cam_point.position = new Vector3(0, 0, -100);
		Frames(1);
		for (int i = 1; i <= 3; i++) {
			ball.transform.position = new Vector3(0, 0, 2 * i);
			keeper.transform.position = new Vector3(i, 0, 0);
			Frames(1);
		}
		Frames(2);

		debug.Replay();
		// Replay first puts the ball back at its start.
		Assert.Equal(0, ball.transform.position.z);
		Frames(3);
		Assert.Equal(0, camera.transform.position.z);
		Frames(2);
		Assert.True(camera.transform.position.z < 0);
		// Recorded positions come back one per frame, in the order they were taken.
		Assert.Equal((2f, 1f), (ball.transform.position.z, keeper.transform.position.x));
		Frames(1);
		Assert.Equal((4f, 2f), (ball.transform.position.z, keeper.transform.position.x));

		debug.StopReplay();
		Frames(2);
		// Stopping freezes ball and keeper where the replay left them.
		Assert.Equal((4f, 2f), (ball.transform.position.z, keeper.transform.position.x));
		Assert.False(record.shouldReplay);
	}
}
