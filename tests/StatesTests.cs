/*
 * Checks the States screen, which fills nine text fields from PlayerPrefs totals, in each of its
 * four views. Screen adds the component and steps one frame so the texts are filled before a test
 * reads them.
 */
using UnityEngine;
using Xunit;

public class StatesTests : SceneTest {

	States Screen () {
		States states = Scene.Add<States>("States");
		Frames(1);
		return states;
	}

	static string[] Shown (States s) {
		return new[] { s.Totalnot.text, s.Totalshots.text, s.ConvertedNot.text, s.Converted.text, s.MissedNot.text, s.Missed.text, s.RatioNOt.text, s.Ratio.text, s.Remarks.text };
	}

	[Fact]
	public void EachViewShowsItsTotalsFromPlayerPrefs () {
		PlayerPrefs.SetInt("GoalsDefended", 30);
		PlayerPrefs.SetInt("GoalsMissed", 10);
		PlayerPrefs.SetInt("MatchWIntotal", 6);
		PlayerPrefs.SetInt("Matchdrwantotal", 2);
		PlayerPrefs.SetInt("MatchLosetotal", 2);
		PlayerPrefs.SetInt("TargetPrefsTotal", 2);
		PlayerPrefs.SetInt("TargetPrefsTotalMissed", 1);
		PlayerPrefs.SetInt("WealthCoin", 700);
		States states = Screen();
		string[] economy = { "GK Saves", "30", "Target Hit", "2", "Matche Won", "6", "Coins", "700", "HAD TO WORK" };
		Assert.Equal(economy, Shown(states));

		states.GoalKeeperStates();
		// Total stands is saved plus missed, 30 + 10 = 40, and the ratio is 30 / 40 × 100 = 75.
		Assert.Equal(new[] { "Total Stands", "40", "Saved", "30", "Unsuccessful", "10", "Ratio", "75", "Expert" }, Shown(states));
		states.MatchesStates();
		Assert.Equal(new[] { "Total Matches", "10", "Won", "6", "Lost", "2", "Drawn", "2", "Average" }, Shown(states));
		states.TargetShotStates();
		// The ratio 2 / 3 × 100 is shown unrounded as 66.66667.
		Assert.Equal(new[] { "Total Shots", "3", "Scored", "2", "Missed Shots", "1", "Ratio", "66.66667", "Average" }, Shown(states));
		states.Economy();
		economy[8] = "Have To Work";
		// Economy() writes a different remark from the first frame's "HAD TO WORK", so only that
		// entry changes.
		Assert.Equal(economy, Shown(states));
	}

	[Theory]
	[InlineData(1, 9, "10", "Beginner")]
	[InlineData(1, 4, "20", "Below Average")]
	[InlineData(1, 1, "50", "Average")]
	[InlineData(0, 0, "0", "Beginner")]
	[InlineData(0, 5, "0", "Beginner")]
	public void RemarkBandsStartAtTheirBoundaryAndNoStandsDividesNothing (int saved, int missed, string ratio, string remark) {
		PlayerPrefs.SetInt("GoalsDefended", saved);
		PlayerPrefs.SetInt("GoalsMissed", missed);
		States states = Screen();
		states.GoalKeeperStates();
		// 1 of 10 gives 10 and is still Beginner, 20 begins Below Average and 50 begins Average;
		// with no stands at all the ratio reads 0 rather than failing.
		Assert.Equal((ratio, remark), (states.Ratio.text, states.Remarks.text));
	}

	[Fact]
	public void BackShowsTheMainPanelAndReloadsTheScene () {
		Application.LoadLevel(2);
		States states = Screen();
		states.StatesObj.SetActive(true);
		states.Back();
		// Back reloads the level already loaded, so loadedLevel stays 2.
		Assert.Equal((true, false, 2), (states.MainP.activeSelf, states.StatesObj.activeSelf, Application.loadedLevel));
	}
}
