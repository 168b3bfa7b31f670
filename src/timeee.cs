/*
 * Runs a two-half match clock. Start reads the saved "half_minute" setting to choose a half length
 * in real seconds and a divisor. Update adds real time and publishes calc_time, the elapsed
 * seconds divided by that divisor and rounded to two decimals. While
 * InGameState_Script.goal_score_bool is set, the clock keeps counting past a limit. Otherwise the
 * first half ends by raising half_time_bool1 and calling false_it, and the second half ends by
 * setting finish_game.
 */
using UnityEngine;

public class timeee : MonoBehaviour {

	float timer;
	float real_timer;
	public static float calc_time;
	public static bool half_time_bool1;
	int half_minutes;
	public GameObject dress_room;
	bool once_bool;
	bool once2_bool;
	bool first_half;
	bool second_half;
	public static bool finish_game;
	int second_half_minutes;
	float division_val;

	void Start () {
	
		finish_game = false;
		second_half_minutes = 0;
		first_half = true;
		second_half = false;
		once_bool = true;
		once2_bool = true;
		half_time_bool1 = false;
		dress_room.SetActive (false);
		// Example for setting 1: the half lasts 60 s, and at 60 s calc_time is 60 / 1.33 = 45.11.
		// Any other setting leaves both values at zero, so the first half ends on the first frame.
		if (PlayerPrefs.GetInt ("half_minute") == 1) {
			division_val = 1.33f;
			half_minutes = 60;	
		}
		if (PlayerPrefs.GetInt ("half_minute") == 2) {
			division_val = 2.66f;
			half_minutes = 120;	
		}
		if (PlayerPrefs.GetInt ("half_minute") == 3) {
			half_minutes = 180;				
			division_val = 4f;
		}
		if (PlayerPrefs.GetInt ("half_minute") == 4) {
			print ("444444  minute half");
			half_minutes = 240;			
			division_val = 5.33f;
		}
		if (PlayerPrefs.GetInt ("half_minute") == 10) {
			half_minutes = 600;			
			division_val = 13.32f;
		}

	}
	

	void Update () {

		if (first_half) {
						timer += Time.deltaTime;
						real_timer = timer;
						if (timer < half_minutes) {
								calc_time = real_timer / division_val;
								calc_time = Mathf.Round (calc_time * 100f) / 100f;
						}
						if (timer >= half_minutes) {
						if(InGameState_Script.goal_score_bool)
						{
							calc_time = real_timer/division_val;
							calc_time = Mathf.Round (calc_time * 100f) / 100f;
						}
						if(!InGameState_Script.goal_score_bool){
							half_time_bool1 = true;
							Invoke("false_it",0);
						}
						}

				}
		if (second_half) {
						timer += Time.deltaTime;
						real_timer = timer;
						if (timer < second_half_minutes) {
								calc_time = real_timer / division_val;
								calc_time = Mathf.Round (calc_time * 100f) / 100f;
						}
			if (timer >= second_half_minutes) {
						if( !InGameState_Script.goal_score_bool){
							finish_game = true;
						}
						if(InGameState_Script.goal_score_bool)
						{
							calc_time = real_timer/division_val;
							calc_time = Mathf.Round (calc_time * 100f) / 100f;
						}
				}
		}
}
	void false_it()
	{
		first_half = false;
		second_half = true;
		dress_room.SetActive (false);
		// The second half continues from the first half's total time and ends at twice that, for
		// example from 60 s to 120 s.
		timer = half_minutes;
		second_half_minutes = half_minutes * 2;
	}
	void OnGUI()
	{
	}
}
