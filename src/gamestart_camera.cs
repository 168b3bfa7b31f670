/*
 * Drives an intro camera fly-through. Each frame, Update moves the camera toward the waypoint held
 * in assign_path. OnTriggerEnter reacts to named trigger objects: it rotates the camera, shows a
 * blast object, plays sounds, pauses movement and retargets to the next waypoint, and enable_it
 * lifts the pause through Invoke. The "5th" trigger instead reveals the referees and both teams
 * and holds the camera for 15 seconds, then last_path sends it at half speed toward
 * cam_last_point; touching "last cube" loads another scene.
 */
using UnityEngine;


public class gamestart_camera : MonoBehaviour {

	public AudioClip blast_sound;
	public AudioClip high_arina;
	public Transform cam_target1;
	public Transform cam_target2;
	public Transform cam_target3;
	public Transform cam_target4;
	public Transform cam_target5;
	/// <summary>
	/// Waypoint the camera is heading for; it starts as cam_target1 and each numbered trigger
	/// advances it.
	/// </summary>
	Transform assign_path;
	public Transform cam_last_point;

	public GameObject blast1;
	public GameObject blast2;
	public GameObject blast3;
	public GameObject blast4;
	public GameObject goalkeeper;

	public GameObject ply_0;
	public GameObject ply_1;
	public GameObject ply_2;
	public GameObject ply_3;
	public GameObject ply_4;
	public GameObject ply_5;
	public GameObject ply_6;
	public GameObject ply_7;
	public GameObject ply_8;
	public GameObject ply_9;
	public GameObject goalkeeper_oop;
	public GameObject OOp_0;
	public GameObject OOp_1;
	public GameObject OOp_2;
	public GameObject OOp_3;
	public GameObject OOp_4;
	public GameObject OOp_5;
	public GameObject OOp_6;
	public GameObject OOp_7;
	public GameObject OOp_8;
	public GameObject OOp_9;
	public GameObject ref_1;
	public GameObject ref_2;
	public GameObject ref_3;


	/// <summary>
	/// Units per second; at 60 frames per second one frame moves about 15 * 0.0167 ≈ 0.25 units.
	/// </summary>
	float camera_speed = 15;
	bool last_path_bool;
	bool last_point_bool;
	/// <summary>
	/// Stage counter: 1 at start, 2 after the "5th" trigger, and 6 once last_path runs, which
	/// matches no movement branch and ends waypoint travel.
	/// </summary>
	int i;
	bool control_bool;
	/// <summary>
	/// While true, waypoint movement in Update is paused.
	/// </summary>
	bool collide_bool;

	// Use this for initialization
	void Start () {
	
		last_path_bool = false;
		last_point_bool = false;
		collide_bool = false;
		i = 1;
		control_bool = false;
		assign_path = cam_target1;
	}
	
	// Update is called once per frame
	void Update () {

		// Set by the "5th" trigger; it activates the referees and players on the next frame, then
		// clears itself so the reveal happens once.
		if(last_point_bool == true){

			ref_1.SetActive (true);
			ref_2.SetActive (true);
			ref_3.SetActive (true);

			goalkeeper.SetActive(true);
			ply_0.SetActive (true);
			ply_1.SetActive (true);
			ply_2.SetActive (true);
			ply_3.SetActive (true);
			ply_4.SetActive (true);
			ply_5.SetActive (true);
			ply_6.SetActive (true);
			ply_7.SetActive (true);
			ply_8.SetActive (true);
			ply_9.SetActive (true);
			goalkeeper_oop.SetActive (true);
			OOp_0.SetActive (true);
			OOp_1.SetActive (true);
			OOp_2.SetActive (true);
			OOp_3.SetActive (true);
			OOp_4.SetActive (true);
			OOp_5.SetActive (true);
			OOp_6.SetActive (true);
			OOp_7.SetActive (true);
			OOp_8.SetActive (true);
			OOp_9.SetActive (true);
			last_point_bool = false;

		}


		if(last_path_bool == true)
		{
			// Half the normal speed, about 0.125 units per frame at 60 frames per second.
			float last_cam_speed = (camera_speed * Time.deltaTime) / 2;
			transform.position = Vector3.MoveTowards(transform.position, cam_last_point.transform.position, last_cam_speed);
		}


		// Cleared after use, so each "5th" trigger advances i by one step.
		if (control_bool == true) 
		{
			i = i + 1;
			if(i == 3)
			{
				
			}
			else if (i == 4) {
				
			}
			else if (i == 5) {
				
			}
			control_bool = false;
		}


		if(collide_bool == false)
		{
			if(i == 1)
			{
				// MoveTowards never overshoots, so the camera rests on the waypoint until a
				// trigger retargets it.
				float step = camera_speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position, assign_path.transform.position, step);
			}
			else if(i == 2)
			{
				float step = camera_speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position, assign_path.transform.position, step);
			}
			else if(i == 3)
			{
				float step = camera_speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position, assign_path.transform.position, step);

			}
			else if(i == 4)
			{
				float step = camera_speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position, assign_path.transform.position, step);

			}
			else if(i == 5)
			{
				float step = camera_speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position, assign_path.transform.position, step);
				
			}
		}
	
	}

	void OnTriggerEnter(Collider other){
		// Triggers are told apart by object name, so the scene's trigger objects must carry
		// exactly these names.
		if (other.gameObject.name == "1st") {
			GetComponent<AudioSource>().Play( 500 );
			GetComponent<AudioSource>().PlayOneShot ( blast_sound);
			gameObject.transform.Rotate(0, -25, 0);
			blast1.SetActive (true);
			// Holds the camera still for the Invoke delay while the blast shows, then enable_it
			// lets it head to cam_target2.
			collide_bool = true;
			Invoke ("enable_it", 2);
			assign_path = cam_target2;

		}
		else if (other.gameObject.name == "2nd") {
			GetComponent<AudioSource>().Play( 500 );
			GetComponent<AudioSource>().PlayOneShot ( blast_sound);
			gameObject.transform.Rotate(0, -40, 0);
			blast2.SetActive (true);
			collide_bool = true;
			Invoke ("enable_it", 1);
			assign_path = cam_target3;

		}
		else if (other.gameObject.name == "3rd") {
			GetComponent<AudioSource>().Play( 500 );
			GetComponent<AudioSource>().PlayOneShot ( blast_sound);
			gameObject.transform.Rotate(0, -140, 0);
			blast3.SetActive (true);
			collide_bool = true;
			Invoke ("enable_it", 1);
			assign_path = cam_target4;

		}
		else if (other.gameObject.name == "4th") {
			GetComponent<AudioSource>().Play( 500 );
			GetComponent<AudioSource>().PlayOneShot ( blast_sound);
			blast4.SetActive (true);
			gameObject.transform.Rotate(0, -35, 0);
			Invoke ("enable_it", 1);
			collide_bool = true;
			assign_path = cam_target5;

		}
		else if (other.gameObject.name == "5th") {
			// No enable_it is scheduled here, so collide_bool stays true and the camera holds
			// still until last_path takes over after 15 seconds.
			control_bool = true;
			GetComponent<AudioSource>().Play( 5000000 );
			GetComponent<AudioSource>().PlayOneShot ( high_arina);
			last_point_bool = true;
			gameObject.transform.Rotate(0, 140, 0);
			Invoke ("last_path", 15);
			collide_bool = true;
		}
		else if (other.gameObject.name == "last cube") {

			// Loads the scene at build index 10.
			Application.LoadLevel (10);
		}

		}



	/// <summary>
	/// Runs 15 seconds after the "5th" trigger; setting i to 6 leaves the waypoint branches idle
	/// while last_path_bool drives the final move.
	/// </summary>
	void last_path()
	{
		GetComponent<AudioSource> ().PlayOneShot (high_arina);
		gameObject.transform.Rotate(0, 80, 0);
		i = 6;
		last_path_bool = true;
	}


	void enable_it()
	{
		collide_bool = false;
	}
}
