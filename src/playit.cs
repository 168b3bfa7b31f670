using UnityEngine;

public class playit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	


	}
	
	// Update is called once per frame
	void Update () {
		// Calling Play each frame keeps the celebration clip playing from any state.
		GetComponent<Animation>().Play("celebration");
	}
}
