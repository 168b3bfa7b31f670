using UnityEngine;

public class player_manager : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Plays the applause clip every 3 seconds, with the first play after 3 seconds.
		InvokeRepeating("anim_play", 3f, 3f);
		
	}
	
	// Update is called once per frame
	void Update () {



	}
	void anim_play(){

		GetComponent<Animation>().Play("applause");
	}
}
