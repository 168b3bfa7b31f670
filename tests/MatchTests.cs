using UnityEngine;
using Xunit;

public class MatchTests : SceneTest {

	[Theory]
	[InlineData(2, 2, 0)]
	[InlineData(3, 3, 1)]
	[InlineData(6, 6, 2)]
	[InlineData(10, 10, 3)]
	[InlineData(14, 13, 3)]
	public void DifficultyStepsWithSavedWins (int wins, int gk, int ai) {
		PlayerPrefs.SetInt("WINCOUNT", wins);
		Scene.Add<MatchUIControls>("ui");
		Frames(1);
		Assert.Equal((gk, ai), (MatchUIControls.GKLevel, MatchUIControls.AILevel));
	}

	[Fact]
	public void OutcomesShowTheirPanelsAndCountOnce () {
		PlayerPrefs.SetInt("WINCOUNT", 4);
		MatchUIControls ui = Scene.Add<MatchUIControls>("ui");
		ui.PausePanel.SetActive(true);
		Frames(1);
		Assert.False(ui.PausePanel.activeSelf);
		// All outcomes at once show every panel, and each total counts once across three frames.
		SimpleMatchLogic.isPause = SimpleMatchLogic.iswin = SimpleMatchLogic.isLose = SimpleMatchLogic.isDrawn = true;
		SimpleMatchLogic.GoalsMine = 1;
		SimpleMatchLogic.GoalsAIs = 3;
		Frames(3);
		Assert.True(ui.PausePanel.activeSelf && ui.WInPanel.activeSelf && ui.LosePanel.activeSelf && ui.DrawnPanel.activeSelf);
		Assert.Equal(("1", "3"), (ui.GoalsMe.text, ui.GoalsAi.text));
		Assert.Equal((1, 1, 1, 5), (PlayerPrefs.GetInt("MatchWIntotal"), PlayerPrefs.GetInt("MatchLosetotal"), PlayerPrefs.GetInt("Matchdrwantotal"), PlayerPrefs.GetInt("WINCOUNT")));
	}

	[Fact]
	public void PanelButtonsStoreTheLevelToLoadAndRestartUndoesTheWin () {
		PlayerPrefs.SetInt("WINCOUNT", 4);
		Application.LoadLevel(3);
		MatchUIControls ui = Scene.Add<MatchUIControls>("ui");
		Frames(1);
		SimpleMatchLogic.iswin = true;
		Frames(1);
		Assert.Equal(5, PlayerPrefs.GetInt("WINCOUNT"));
		ui.RestartW();
		// Restarting after a win takes the win back, stores the current level and loads scene 1.
		Assert.Equal((4, 3, 1), (PlayerPrefs.GetInt("WINCOUNT"), PlayerPrefs.GetInt("LevelLoad"), Application.loadedLevel));
		Assert.False(ui.WInPanel.activeSelf);

		ui.MainMenuD();
		Assert.Equal((0, 0), (PlayerPrefs.GetInt("LevelLoad"), PlayerPrefs.GetInt("Rembanner")));
		Time.timeScale = 0;
		ui.RestartL();
		Assert.Equal((1f, 3), (Time.timeScale, PlayerPrefs.GetInt("LevelLoad")));
		ui.MainMenuW();
		Assert.Equal(0, PlayerPrefs.GetInt("LevelLoad"));
		ui.RestartD();
		Assert.Equal(3, PlayerPrefs.GetInt("LevelLoad"));
		Time.timeScale = 0;
		ui.MainMenuL();
		Assert.Equal((1f, 0), (Time.timeScale, PlayerPrefs.GetInt("LevelLoad")));
		ui.RestartP();
		Assert.Equal(3, PlayerPrefs.GetInt("LevelLoad"));
		ui.MainMenuP();
		Assert.Equal(0, PlayerPrefs.GetInt("LevelLoad"));
		Application.LoadLevel(4);
		ui.NextLevelW();
		Assert.Equal(4, PlayerPrefs.GetInt("LevelLoad"));
		Time.timeScale = 0;
		ui.PausePanel.SetActive(true);
		ui.resumeP();
		Assert.Equal(1f, Time.timeScale);
		Assert.False(ui.PausePanel.activeSelf);
	}

	[Fact]
	public void RestartWithoutWinsKeepsWinCountAtZero () {
		MatchUIControls ui = Scene.Add<MatchUIControls>("ui");
		Frames(1);
		ui.RestartW();
		// Restarting with no wins leaves the count at 0, not below it.
		Assert.Equal(0, PlayerPrefs.GetInt("WINCOUNT"));
	}

	[Fact]
	public void ClockRunsHalvesAndHoldsEachWhileAGoalIsScored () {
		PlayerPrefs.SetInt("half_minute", 1);
		InGameState_Script.goal_score_bool = false;
		Scene.Add<timeee>("clock");
		Frames(60, 0.5f);
		Assert.Equal(22.56f, timeee.calc_time);
		// While a goal is being scored the clock runs past 45 but the half does not end.
		InGameState_Script.goal_score_bool = true;
		Frames(62, 0.5f);
		Assert.False(timeee.half_time_bool1);
		Assert.Equal(45.86f, timeee.calc_time);
		InGameState_Script.goal_score_bool = false;
		// The half ends on the first frame after the goal flag drops.
		Frames(1, 0.5f);
		Assert.True(timeee.half_time_bool1);
		Frames(119, 0.5f);
		Assert.Equal(89.85f, timeee.calc_time);
		InGameState_Script.goal_score_bool = true;
		// The match likewise waits out the goal before finishing.
		Frames(4, 0.5f);
		Assert.False(timeee.finish_game);
		InGameState_Script.goal_score_bool = false;
		Frames(1, 0.5f);
		Assert.True(timeee.finish_game);
	}

	[Fact]
	public void UnknownHalfLengthEndsEachHalfAtOnce () {
		// A half length the clock does not know ends each half on its first frame.
		PlayerPrefs.SetInt("half_minute", 5);
		InGameState_Script.goal_score_bool = false;
		Scene.Add<timeee>("clock");
		Frames(1);
		Assert.True(timeee.half_time_bool1);
		Assert.False(timeee.finish_game);
		Frames(1);
		Assert.True(timeee.finish_game);
	}

	static void Checks (params float[] values) {
		Player_Script.check00 = values[0];
		Player_Script.check11 = values[1];
		Player_Script.check22 = values[2];
		Player_Script.check33 = values[3];
		Player_Script.check44 = values[4];
		Player_Script.check55 = values[5];
		Player_Script.check66 = values[6];
		Player_Script.check77 = values[7];
		Player_Script.check88 = values[8];
		Player_Script.check99 = values[9];
	}

	[Fact]
	public void KeyEPicksThePlayerWithTheSmallestCheckAndTheFirstOnATie () {
		Scene.Add<new_check_switch>("switch");
		Sphere.manual_bool = false;
		Checks(9, 8, 7, 3, 6, 5, 4, 3.5f, 8, 9);
		Engine.Press(KeyCode.E);
		Frames(1);
		Assert.True(Sphere.manual_bool);
		Assert.True(new_check_switch.check3_bool);
		// While E stays held, new checks must not change the pick.
		Checks(9, 8, 2, 3, 6, 2, 4, 3, 8, 1.5f);
		Frames(1);
		Assert.True(new_check_switch.check3_bool);
		Engine.Release(KeyCode.E);
		Engine.Press(KeyCode.E);
		// Indices 2, 5 and 9 tie at 2; the lowest index wins.
		Checks(9, 8, 2, 3, 6, 2, 4, 3, 8, 2);
		Frames(1);
		Assert.Equal((false, true, false), (new_check_switch.check3_bool, new_check_switch.check2_bool, new_check_switch.check5_bool));
	}

	[Fact]
	public void SwitchButtonPicksOncePerPress () {
		Scene.Add<new_check_switch>("switch");
		switchbutton button = Scene.Add<switchbutton>("button");
		button.switch_ply.pixelInset = new Rect(0, 0, 100, 100);
		Checks(9, 8, 7, 6, 5, 4, 3, 2, 1, 0.5f);
		Engine.Touch(new Vector2(50, 50));
		Frames(2);
		Assert.True(new_check_switch.check9_bool);
		Checks(0, 8, 7, 6, 5, 4, 3, 2, 1, 9);
		// A held touch must not pick again when the checks change.
		Frames(2);
		Assert.Equal((true, false), (new_check_switch.check9_bool, new_check_switch.check0_bool));
		// Moving the touch off the button and back rearms it.
		Engine.Touch(new Vector2(500, 50));
		Frames(1);
		Engine.Touch(new Vector2(50, 50));
		Frames(2);
		Assert.Equal((false, true), (new_check_switch.check9_bool, new_check_switch.check0_bool));
		// A second touch outside does not rearm a held button; lifting every finger does.
		Checks(9, 8, 7, 6, 5, 4, 3, 2, 1, 0.5f);
		Engine.Touch(new Vector2(50, 50), new Vector2(500, 50));
		Frames(2);
		Assert.True(new_check_switch.check0_bool);
		Engine.Touch();
		Frames(1);
		Engine.Touch(new Vector2(50, 50));
		Frames(2);
		Assert.True(new_check_switch.check9_bool);
	}

	[Fact]
	public void SprintFollowsKeyQAndTouchesOnTheButtonItPlaces () {
		sprint runner = Scene.Add<sprint>("sprint");
		runner.btnLeft.gameObject.AddComponent<sprint_area>();
		runner.btnLeft.transform.position = new Vector3(0, 0.1f, 0);
		Engine.Press(KeyCode.Q);
		Frames(1);
		Assert.True(sprint.sprint_bool);
		Engine.Release(KeyCode.Q);
		Frames(1);
		Assert.False(sprint.sprint_bool);
		// The button's inset is (832, -50.4) to (921.6, 0) on 1280 x 720, moved up by 72.
		Engine.Touch(new Vector2(915, 40));
		Frames(1);
		Assert.True(sprint.sprint_bool);
		// With no touch at all, the sprint is left as it was.
		Engine.Touch();
		Frames(1);
		Assert.True(sprint.sprint_bool);
		// x 850 lies inside the button but y 10 is below its bottom at 21.6 (72 − 50.4), so this
		// touch is off it and ends the sprint.
		Engine.Touch(new Vector2(850, 10));
		Frames(1);
		Assert.False(sprint.sprint_bool);
	}
}
