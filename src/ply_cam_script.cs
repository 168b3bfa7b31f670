using UnityEngine;

/// <summary>
/// Works like oop_Cam_point but returns to return_point and does not clear its own restart flag in
/// Start.
/// </summary>
public class ply_cam_script : MonoBehaviour {

	public Transform cam_target1;
	public static bool return_bool;
	public GameObject ply_effect,ply_effect2;
	public float camera_speed = 200;
	float return_speed = 30;
	public Transform return_point;

	// Use this for initialization
	void Start () {
		ply_effect.SetActive (true);
		Invoke ("deactive", 9f);
		Invoke ("active", 1f);
		return_bool = false;

	}


	void deactive(){
		ply_effect.SetActive (false);
		ply_effect2.SetActive (false);
		return_bool = true;

	}
	void active(){
		ply_effect2.SetActive (true);
	}

	// Update is called once per frame
	void Update () {

		// Every restart queues new Invoke calls, and earlier ones still pending fire as well.
		if (Goal_Script.once_ply_Cam) {
			
			ply_effect.SetActive (true);
			
			
			Invoke ("deactive", 9f);
			Invoke ("active", 1f);
			return_bool = false;
			Goal_Script.once_ply_Cam = false;
		}

		
		if(!return_bool){
			// Define the speed
			float localspeed = camera_speed * Time.deltaTime;
			
			// Move our position a step closer to the target.
			transform.position = Vector3.MoveTowards(transform.position, cam_target1.position, localspeed);
		}
		else{
			float localspeed = return_speed * Time.deltaTime;
			
			// Move our position a step closer to the target.
			transform.position = Vector3.MoveTowards(transform.position, return_point.position, localspeed);
		}
		
		
	}
}
