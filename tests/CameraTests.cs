using System;
using UnityEngine;
using Xunit;

public class CameraTests : SceneTest {

	[Theory]
	[InlineData(true, 0.0785f)]
	[InlineData(false, -0.7071f)]
	public void SmoothLookAtEasesTowardTheTargetOrTurnsMinusZAtIt (bool smooth, float turnY) {
		SmoothLookAt look = Scene.Add<SmoothLookAt>("camera");
		look.smooth = smooth;
		look.target.position = new Vector3(5, 0, 0);
		Frames(1, 1 / 60f);
		// A quarter turn about y is 0.7071; a tenth of it, at damping 6 and 60 frames a second, is sin(4.5°).
		Assert.Equal(turnY, look.transform.rotation.y, 0.0001f);
		look.target = null;
		Frames(1, 1 / 60f);
		Assert.Equal(turnY, look.transform.rotation.y, 0.0001f);
	}

	static void Trigger (Component camera, string name) {
		camera.gameObject.SendMessage("OnTriggerEnter", new GameObject(name).AddComponent<Collider>());
	}

	static float Distance (Transform a, Transform b) {
		return (a.position - b.position).magnitude;
	}

	[Fact]
	public void IntroCameraFliesTheWaypointsThenShowsTheTeamsAndLoadsLevel10 () {
		gamestart_camera camera = Scene.Add<gamestart_camera>("camera");
		AudioSource audio = camera.gameObject.AddComponent<AudioSource>();
		Transform[] targets = { camera.cam_target1, camera.cam_target2, camera.cam_target3, camera.cam_target4, camera.cam_target5, camera.cam_last_point };
		// Targets are 100 apart along x, so each leg heads somewhere new.
		for (int i = 0; i < targets.Length; i++) targets[i].position = new Vector3(100 * i, 0, 100);
		Frames(4);
		Assert.Equal(15, camera.transform.position.magnitude, 0.001f);

		string[] waypoints = { "1st", "2nd", "3rd", "4th" };
		GameObject[] blasts = { camera.blast1, camera.blast2, camera.blast3, camera.blast4 };
		for (int i = 0; i < 4; i++) {
			Trigger(camera, waypoints[i]);
			Assert.True(blasts[i].activeSelf);
			// Every waypoint plays the same blast sound with a delay of 500; the blasts are
			// indexed so blasts[i] must pair with waypoints[i].
			Assert.Equal((500ul, camera.blast_sound), (audio.delay, audio.lastPlayed));
			// The first turn is 25 degrees about y: sin(-12.5°).
			if (i == 0) Assert.Equal(-0.2164f, camera.transform.rotation.y, 0.0001f);
			// After each waypoint the camera holds its distance to the next target for four
			// frames, then closes in within five more.
			float held = Distance(camera.transform, targets[i + 1]);
			Frames(4);
			Assert.Equal(held, Distance(camera.transform, targets[i + 1]));
			Frames(5);
			Assert.True(Distance(camera.transform, targets[i + 1]) < held);
		}

		Trigger(camera, "5th");
		Frames(1);
		// One frame after "5th", all five team objects are on and the arena sound plays with a
		// delay of 5000000.
		Assert.True(camera.ply_0.activeSelf && camera.OOp_9.activeSelf && camera.goalkeeper.activeSelf && camera.goalkeeper_oop.activeSelf && camera.ref_3.activeSelf);
		Assert.Equal((5000000ul, camera.high_arina), (audio.delay, audio.lastPlayed));
		Vector3 stopped = camera.transform.position;
		Frames(55);
		Assert.Equal(stopped, camera.transform.position);
		// Fifteen seconds after "5th" it heads for the last point at half speed.
		Frames(5);
		// Only the last frame here moves it, one step of 7.5 × 0.25 = 1.875 units nearer the last
		// point.
		Assert.Equal((stopped - targets[5].position).magnitude - 7.5f * 0.25f, Distance(camera.transform, targets[5]), 0.001f);

		Trigger(camera, "last cube");
		// The last cube loads level 10 at once, with no frame in between.
		Assert.Equal(10, Application.loadedLevel);
	}

	[Fact]
	public void GoalCamerasGoOutToTheTargetAndComeBackAfterNineSeconds () {
		Goal_Script.once_ply_Cam = false;
		oop_Cam_point oop = Scene.Add<oop_Cam_point>("oop camera");
		ply_cam_script ply = Scene.Add<ply_cam_script>("ply camera");
		oop.cam_target1.position = ply.cam_target1.position = new Vector3(0, 0, 400);
		Frames(1);
		Assert.True(oop.OP_effect.activeSelf && ply.ply_effect.activeSelf);
		Frames(8);
		Assert.Equal((400f, 400f), (oop.transform.position.z, ply.transform.position.z));
		Assert.True(oop.OP_effect2.activeSelf && ply.ply_effect2.activeSelf);
		Frames(27);
		Assert.True(oop.OP_effect.activeSelf && ply.ply_effect.activeSelf);
		Frames(8);
		Assert.False(oop.OP_effect.activeSelf || oop.OP_effect2.activeSelf || ply.ply_effect.activeSelf || ply.ply_effect2.activeSelf);
		// The effects go off with both cameras 52.5 units (30 × 1.75) back from 400.
		Assert.Equal((400f - 30 * 1.75f, 400f - 30 * 1.75f), (oop.transform.position.z, ply.transform.position.z));
		Frames(60);
		Assert.Equal((0f, 0f), (oop.transform.position.z, ply.transform.position.z));
		// The next goal raises the flags and starts the cycle again.
		Goal_Script.once_oop_Cam = Goal_Script.once_ply_Cam = true;
		Frames(1);
		// A new cycle's first frame moves each camera 50 units out.
		Assert.Equal((50f, 50f), (oop.transform.position.z, ply.transform.position.z));
		Assert.True(oop.OP_effect.activeSelf && ply.ply_effect.activeSelf);
	}
}
