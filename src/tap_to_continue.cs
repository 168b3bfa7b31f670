using UnityEngine;

public class tap_to_continue : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI()
	{
		if(Input.anyKey)
		{
			// While any key or button is held, this loads scene index 8.
			Application.LoadLevel(8);
		}
	}
}
