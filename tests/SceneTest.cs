using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a new scene and empty PlayerPrefs, and steps frames of a quarter second.
/// </summary>
public abstract class SceneTest {

	protected SceneTest () {
		Engine.NewScene();
		PlayerPrefs.DeleteAll();
	}

	protected static void Frames (int count, float seconds = 0.25f) {
		for (int i = 0; i < count; i++) Engine.Step(seconds);
	}
}
