/*
 * Raises the shared static sprint_bool while Q is held or a touch lands on btnLeft.
 */
using UnityEngine;

public class sprint : MonoBehaviour {

	int tapCount;
	public static bool sprint_bool;
	public GUITexture btnLeft;
	Touch touch;
	

	// Update is called once per frame
	void Update () {

		if (Input.GetKeyDown (KeyCode.Q)) {

			sprint_bool=true;
		}

		if (Input.GetKeyUp (KeyCode.Q)) {
			
			sprint_bool=false;
		}

		tapCount = Input.touchCount;
		// Each touch overwrites the flag, so with two touches the last one in the list decides.
		for(int i =0; i < tapCount; i++)
		{
			touch = Input.GetTouch(i);
			
			if(btnLeft.HitTest(touch.position)) 
			{
				sprint_bool=true;
			}
			else{

				sprint_bool=false;
			}


		}
		
		


	}
}
