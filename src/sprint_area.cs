using UnityEngine;

public class sprint_area : MonoBehaviour {

	Rect newInset;

	// Use this for initialization
	void Start () {

		// The inset is 7% of the screen on each side and placed 65% across, so it scales with the
		// resolution.
		newInset = new Rect(Screen.width * 0.65f, Screen.height * -0.07f, Screen.width*0.07f, Screen.height*0.07f);
		GetComponent<GUITexture>().pixelInset = newInset;

	}
	
	// Update is called once per frame
	void Update () {



	}
}
