using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Records the ball, and the keeper with it, from the frame the ball leaves its spot, and puts the
/// ball back through the recording one frame at a time while shouldReplay is set.
/// </summary>
public class ShootRecord : MonoBehaviour {

	public static ShootRecord share;
	public bool shouldReplay;
	public Vector3 posBallReplay;
	List<Vector3> ball_positions = new List<Vector3>();
	Vector3 last_position;
	int replay_frame;

	void Awake () {
		share = this;
	}

	void Update () {
		Transform ball = Shoot.share.transform;
		if (shouldReplay) {
			if (replay_frame < ball_positions.Count) {
				ball.position = ball_positions[replay_frame];
				replay_frame++;
			}
			else {
				shouldReplay = false;
			}
		}
		else {
			replay_frame = 0;
			// Only the frames in which the ball has moved off its spot are kept.
			if (!on_spot(ball.position) && (ball.position - last_position).magnitude > 0) {
				if (on_spot(last_position)) {
					posBallReplay = last_position;
					ball_positions.Clear();
					GoalKeeperRecord.share.positions.Clear();
				}
				ball_positions.Add(ball.position);
				GoalKeeperRecord.share.positions.Add(GoalKeeperRecord.share.transform.position);
			}
		}
		last_position = ball.position;
	}

	bool on_spot(Vector3 position)
	{
		return position.x == Shoot.share.BallPositionX && position.z == Shoot.share.BallPositionZ;
	}
}
