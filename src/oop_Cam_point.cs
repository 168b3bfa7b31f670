using UnityEngine;

/// <summary>
/// Moves the camera toward its target for nine seconds, then back to its origin point.
/// </summary>
public class oop_Cam_point : MonoBehaviour {

	public Transform cam_target1;
	public Transform origin_point;
	public static bool return_bool;
	public GameObject OP_effect,OP_effect2;
	public static bool once_bool;
	public float camera_speed = 200;
	float return_speed = 30;

	// Use this for initialization
	void Start () {

		OP_effect.SetActive (true);
		Invoke ("deactive", 9f);
		// The second effect turns on one second after the first and both turn off at nine seconds.
		Invoke ("active", 1f);
		return_bool = false;
		// Start runs the cycle itself, so a flag left raised must not start it again.
		Goal_Script.once_oop_Cam = false;
	}


	void deactive(){
		OP_effect2.SetActive (false);
		OP_effect.SetActive (false);
		return_bool = true;

	}
	void active(){
		OP_effect2.SetActive (true);
	}

	// Update is called once per frame
	void Update () {

		// A raised flag restarts the cycle, so earlier pending Invoke calls still fire and can cut
		// it short.
		if (Goal_Script.once_oop_Cam) {
			
			OP_effect.SetActive (true);
			
			
			Invoke ("deactive", 9f);
			Invoke ("active", 1f);
			return_bool = false;
			Goal_Script.once_oop_Cam = false;
		}

		
		if(!return_bool){
			// Define the speed
			float localspeed = camera_speed * Time.deltaTime;
			
			// Move our position a step closer to the target.
			transform.position = Vector3.MoveTowards(transform.position, cam_target1.position, localspeed);
		}
		else{
			// The return speed is 30 units per second, against 200 going out, so the way back is
			// slower.
			float localspeed = return_speed * Time.deltaTime;
			
			// Move our position a step closer to the target.
			transform.position = Vector3.MoveTowards(transform.position, origin_point.position, localspeed);
		}
		
		
	}
}
