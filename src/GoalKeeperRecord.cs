using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// On the keeper: its positions in the frames ShootRecord records the ball, played back one a frame.
/// </summary>
public class GoalKeeperRecord : MonoBehaviour {

	public static GoalKeeperRecord share;
	public List<Vector3> positions = new List<Vector3>();
	int replay_frame;
	bool replay_bool;

	void Awake () {
		share = this;
	}

	void Update () {
		if (replay_bool) {
			if (replay_frame < positions.Count) {
				transform.position = positions[replay_frame];
				replay_frame++;
			}
			else {
				replay_bool = false;
			}
		}
	}

	public void Replay()
	{
		replay_frame = 0;
		replay_bool = true;
	}

	public void StopReplay()
	{
		replay_bool = false;
	}
}
