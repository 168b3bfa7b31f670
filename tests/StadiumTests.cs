/*
 * Checks the stadium scripts frame by frame: shirt textures chosen from saved team names and the
 * last result, four lights that take turns, runner and crowd animations, and a key press that
 * changes level. PlayerPrefs and the level are set before the components are added, so the scripts
 * see them on their first frame.
 */
using UnityEngine;
using Xunit;

public class StadiumTests : SceneTest {

	/// <summary>
	/// The shirt script is added before the Renderer, and the test reads that Renderer's material
	/// texture after one frame; the flag picks which of the two shirt scripts is tested.
	/// </summary>
	static Renderer Shirt (bool scene12Script, string tag) {
		GameObject player = scene12Script ? Scene.Add<shirt_change1>(tag).gameObject : Scene.Add<shirt_change>(tag).gameObject;
		player.tag = tag;
		return player.AddComponent<Renderer>();
	}

	[Theory]
	[InlineData(false, 10, "", "madrid", "paris_saint_german")]
	[InlineData(false, 4, "true", "madrid", "paris_saint_german")]
	[InlineData(false, 11, "false", "paris_saint_german", "madrid")]
	[InlineData(false, 4, "false", null, null)]
	[InlineData(true, 12, "true", "madrid", "paris_saint_german")]
	[InlineData(true, 12, "false", "paris_saint_german", "madrid")]
	[InlineData(true, 10, "true", null, null)]
	public void ShirtsFollowTheSavedTeamsAndSwapAfterALoss (bool scene12Script, int level, string playerWin, string oopShirt, string plyShirt) {
		Application.LoadLevel(level);
		PlayerPrefs.SetString("player_win", playerWin);
		PlayerPrefs.SetString("OOP_team", "Madrid Angles");
		PlayerPrefs.SetString("ply_team", "Paris Giants");
		Renderer oop = Shirt(scene12Script, "oop"), ply = Shirt(scene12Script, "ply");
		Frames(1);
		// Any player_win other than "false", even an empty one, gives oop the madrid texture, and
		// "false" swaps the two shirts; a null pair means no texture was set for that level and
		// result, as with level 4 and "false".
		Assert.Equal((oopShirt, plyShirt), (oop.material.mainTexture?.name, ply.material.mainTexture?.name));
	}

	[Fact]
	public void LightsKeepOneOfFourOn () {
		lights_scripts lights = Scene.Add<lights_scripts>("lights");
		GameObject[] all = { lights.light1, lights.light2, lights.light3, lights.light4 };
		bool[] used = new bool[4];
		Frames(2);
		// No light is on after the first two frames, half a second in all.
		Assert.DoesNotContain(all, light => light.activeSelf);
		for (int frame = 0; frame < 200; frame++) {
			Frames(1);
			Assert.Single(all, light => light.activeSelf);
			used[System.Array.FindIndex(all, light => light.activeSelf)] = true;
		}
		// Over 200 frames each of the four lights is the lit one at least once.
		Assert.DoesNotContain(false, used);
	}

	[Fact]
	public void PlayersRunApplaudAndCelebrate () {
		movement runner = Scene.Add<movement>("runner");
		Animation run = runner.gameObject.AddComponent<Animation>();
		runner.objective_point.position = new Vector3(0, 0, 10);
		Animation applause = new GameObject("fan").AddComponent<Animation>();
		applause.gameObject.AddComponent<player_manager>();
		Animation celebration = new GameObject("scorer").AddComponent<Animation>();
		celebration.gameObject.AddComponent<playit>();
		Frames(4);
		// One second of frames, four frames of 0.25, moves the runner 4 along z toward the point
		// at z 10.
		Assert.Equal(4, runner.transform.position.z);
		Assert.True(run.IsPlaying("corriendo") && celebration.IsPlaying("celebration"));
		Frames(8);
		Assert.False(applause.IsPlaying("applause"));
		Frames(1);
		// Applause starts between 3 and 3.25 seconds: it is off after twelve frames and on after
		// thirteen.
		Assert.True(applause.IsPlaying("applause"));
		Frames(8);
		// After 21 frames the runner is exactly at the objective point's z of 10, not past it.
		Assert.Equal(10, runner.transform.position.z);
	}

	[Fact]
	public void AnyKeyLoadsLevel8 () {
		Scene.Add<tap_to_continue>("tap");
		Frames(2);
		Assert.Equal(0, Application.loadedLevel);
		Engine.Press(KeyCode.Q);
		Frames(1);
		// Two frames with no key leave level 0 loaded; any key, here Q, loads level 8.
		Assert.Equal(8, Application.loadedLevel);
	}
}
