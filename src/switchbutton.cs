using UnityEngine;

/// <summary>
/// Handles a touch button that switches to manual control, firing once per press rather than every
/// frame.
/// </summary>
public class switchbutton : MonoBehaviour {

	int tapCount;
	public GUITexture switch_ply;
	Touch touch;
	bool switch_once_bool;

	void Start () {
		switch_once_bool = true;
	}
	
	// Update is called once per frame
	void Update () {
		tapCount = Input.touchCount;
		bool pressed = false;
			
			for (int i = 0; i < tapCount; i++) {
				
				touch = Input.GetTouch(i);
				
				if(switch_ply.HitTest(touch.position))
				{
				// The flag stays false while the button is held and is rearmed once no touch is on it.
				pressed = true;
				if(switch_once_bool)
				{

					Sphere.manual_bool = true;

					
					new_check_switch.switch_button_bool = true;

					
					new_check_switch.check0_bool = false;
					new_check_switch.check1_bool = false;
					new_check_switch.check2_bool = false;
					new_check_switch.check3_bool = false;
					new_check_switch. check4_bool = false;
					new_check_switch.check5_bool = false;
					new_check_switch.check6_bool = false;
					new_check_switch.check7_bool = false;
					new_check_switch.check8_bool = false;
					new_check_switch.check9_bool = false;

						switch_once_bool = false;
				}
				}
			
			}
		if (!pressed)
		{
			switch_once_bool = true;
		}
	}
}
