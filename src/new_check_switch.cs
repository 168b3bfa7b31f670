/*
 * Pressing E sets Sphere.manual_bool, then picks the smallest of ten values read from
 * Player_Script and raises exactly one of ten public static flags to mark it, so other scripts can
 * read the choice. The selection runs in the same frame as the key press and then disarms itself
 * until E is pressed again.
 */
using UnityEngine;

public class new_check_switch : MonoBehaviour {


	public static bool switch_button_bool;
	float minimum_val;
	public static bool check0_bool;
	public static bool check1_bool;
	public static bool check2_bool;
	public static bool check3_bool;
	public static bool check4_bool;
	public static bool check5_bool;
	public static bool check6_bool;
	public static bool check7_bool;
	public static bool check8_bool;
	public static bool check9_bool;

	// Use this for initialization
	void Start () {

		// Cleared at start so no selection runs before the first E press.
		switch_button_bool = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (Input.GetKeyDown(KeyCode.E))
		{
			Sphere.manual_bool = true;
			switch_button_bool = true;
			// All ten flags are cleared first so that only the newly chosen one stays true.
			check0_bool = false;
			check1_bool = false;
			check2_bool = false;
			check3_bool = false;
			check4_bool = false;
			check5_bool = false;
			check6_bool = false;
			check7_bool = false;
			check8_bool = false;
			check9_bool = false;
		}

		if (switch_button_bool) {


			// Ties go to the earliest value: with check00=5, check11=3, check22=3 and the rest 7,
			// the minimum is 3 and only check1_bool is set.
			minimum_val = Mathf.Min (Player_Script.check00, Player_Script.check11, 
			                                       Player_Script.check22, Player_Script.check33, 
			                                       Player_Script.check44, Player_Script.check55, 
			                                       Player_Script.check66, Player_Script.check77, 
			                                       Player_Script.check88, Player_Script.check99);

			



			if (minimum_val == Player_Script.check00) {
				
				check0_bool = true;
				
			}
			else if (minimum_val == Player_Script.check11) {
				
				check1_bool = true;
				
			}
			else if (minimum_val == Player_Script.check22) {
				
				check2_bool = true;
				
			}
			else if (minimum_val == Player_Script.check33) {
				
				check3_bool = true;
				
			}
			else if (minimum_val == Player_Script.check44) {
				
				check4_bool = true;
				
			}
			else if (minimum_val == Player_Script.check55) {
				
				check5_bool = true;
				
			}
			else if (minimum_val == Player_Script.check66) {
				
				check6_bool = true;
				
			}
			else if (minimum_val == Player_Script.check77) {
				
				check7_bool = true;
				
			}
			else if (minimum_val == Player_Script.check88) {
				
				check8_bool = true;
				
			}
			else {

				check9_bool = true;
			}
			
			
			// Lowered so the selection happens once per press rather than every frame.
			switch_button_bool = false;
		}

	}
}
