using UnityEngine;

/// <summary>
/// Moves its camera toward the shot-view point once a shot is shown.
/// </summary>
public class CameraManager : MonoBehaviour {

	public static CameraManager share;
	public Transform shoot_cam_point;
	public float camera_speed = 15;
	bool move_bool;

	void Awake () {
		share = this;
	}

	void Update () {
		if (move_bool) {
			float step = camera_speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards(transform.position, shoot_cam_point.position, step);
		}
	}

	public void MoveCameraWhenShoot()
	{
		move_bool = true;
	}
}
