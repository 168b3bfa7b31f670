using UnityEngine;

public class movement : MonoBehaviour {

	public Transform objective_point;
	int camera_speed = 10;
	// Use this for initialization
	void Start () {
		// Start overrides the field initializer, so the speed is always 8, giving 4 units per
		// second after the halving below.
		camera_speed = 8;
	
		
		// Replays the run clip every 0.05 seconds, starting at once.
		InvokeRepeating("aniimm", 0f, 0.05f);
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<Animation>().Play ("corriendo");

		// Define the speed
		float localspeed = camera_speed * Time.deltaTime / 2;
		
		// Move our position a step closer to the target.
		transform.position = Vector3.MoveTowards(transform.position, objective_point.position, localspeed);



	
	}
	void aniimm(){
		GetComponent<Animation>().Play ("corriendo");
	}
}
