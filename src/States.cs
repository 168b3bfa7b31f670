/*
 * Fills a stats panel of Text fields from saved PlayerPrefs counters. Each view method relabels
 * the four headings, loads a total, a missed count and a converted count, and writes a fourth
 * value and a skill remark. Start and Economy show saves, wins, target hits and coins. The
 * goalkeeper, match and target-shot views instead turn converted over total into a percentage and
 * map it to Beginner (<20), Below Average (<50), Average (<75) or Expert. The private counters are
 * shared, and each view overwrites them. Back reactivates the main panel, hides this one and
 * reloads the current scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class States : MonoBehaviour {

	public GameObject StatesObj;

	public GameObject MainP;

	public Text Totalshots;
	public Text Converted;
	public Text Missed;
	public Text Ratio;
	
	public Text Totalnot;
	public Text ConvertedNot;
	public Text MissedNot;
	public Text RatioNOt;

	public Text Remarks;
	public Text Rank;
	private int total;
	private float ratio;
	private int conveted;
	private int missed;


	// Use this for initialization
	void Start () {

		Remarks.text = "HAD TO WORK";
		conveted = 0;
		missed =0;
		total = 0;
		ratio =0;

		Totalnot.text = "GK Saves";
		MissedNot.text = "Matche Won";
		ConvertedNot.text = "Target Hit";
		RatioNOt.text = "Coins";

		total = PlayerPrefs.GetInt ("GoalsDefended");
		missed = PlayerPrefs.GetInt ("MatchWIntotal");
		conveted = PlayerPrefs.GetInt ("TargetPrefsTotal");
		Totalshots.text = total.ToString (); 
		Missed.text = missed.ToString();
		Converted.text = conveted.ToString();
		
		if (conveted == 0 || total == 0) {
			ratio = 0;
		} else if(conveted!=0 && total!=0) {
			ratio = (conveted/ total)*100;
		}
		Ratio.text = PlayerPrefs.GetInt ("WealthCoin").ToString() ;

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void GoalKeeperStates()
	{
		Totalnot.text = "Total Stands";
		MissedNot.text = "Unsuccessful";
		ConvertedNot.text = "Saved";
		RatioNOt.text = "Ratio";

		// Stands count both saves and goals let in, so 3 saved plus 1 missed gives a total of 4, a
		// ratio of 75 and the remark Expert.
		total = PlayerPrefs.GetInt ("GoalsDefended")+PlayerPrefs.GetInt ("GoalsMissed");
		missed = PlayerPrefs.GetInt ("GoalsMissed");
		conveted = PlayerPrefs.GetInt ("GoalsDefended");
		Totalshots.text = total.ToString (); 
		Missed.text = missed.ToString();
		Converted.text = conveted.ToString();
		
		if (conveted == 0 || total == 0) {
			ratio = 0;
		} else if(conveted!=0 && total!=0) {
			// The float cast keeps the fractional part, so 1 out of 3 gives 33.33 rather than 0.
			ratio = (conveted/ (float)total)*100;
		}
		Ratio.text = ratio.ToString();

		// The four checks cover separate ranges, so exactly one remark is set for any ratio.
		if (ratio < 20) {
			Remarks.text = "Beginner";
		}
	
		if (ratio >= 20 && ratio<50) {
			Remarks.text = "Below Average";
		}
	
	
		if (ratio >= 50 && ratio<75) {
			Remarks.text = "Average";
		}
	
		if (ratio >= 75) {
			Remarks.text = "Expert";
		}
	}

	public void MatchesStates()
	{
		Totalnot.text = "Total Matches";
		MissedNot.text = "Lost";
		ConvertedNot.text = "Won";
		RatioNOt.text = "Drawn";

		// Drawn matches count toward the total, so 2 wins, 1 draw and 1 loss give a ratio of 50
		// and the remark Average.
		total = PlayerPrefs.GetInt ("MatchWIntotal") + PlayerPrefs.GetInt ("Matchdrwantotal") + PlayerPrefs.GetInt ("MatchLosetotal");
		missed = PlayerPrefs.GetInt ("MatchLosetotal");
		conveted = PlayerPrefs.GetInt ("MatchWIntotal");
		Totalshots.text = total.ToString (); 
		Missed.text = missed.ToString();
		Converted.text = conveted.ToString();
		
		if (conveted == 0 || total == 0) {
			ratio = 0;
		} else if(conveted!=0 && total!=0) {
			ratio = (conveted/ (float)total)*100;
		}
		// The fourth field shows the draw count, and the win percentage only picks the remark.
		Ratio.text = PlayerPrefs.GetInt("Matchdrwantotal").ToString();
		if (ratio < 20) {
			Remarks.text = "Beginner";
		}
		
		if (ratio >= 20 && ratio<50) {
			Remarks.text = "Below Average";
		}
		
		
		if (ratio >= 50 && ratio<75) {
			Remarks.text = "Average";
		}
		
		if (ratio >= 75) {
			Remarks.text = "Expert";
		}
	}

	public void TargetShotStates()
	{
		Totalnot.text = "Total Shots";
		MissedNot.text = "Missed Shots";
		ConvertedNot.text = "Scored";
		RatioNOt.text = "Ratio";

		// Shots are hits plus misses, so 1 hit out of 5 shots gives 20, which lands in Below
		// Average because that lower bound is inclusive.
		total = PlayerPrefs.GetInt ("TargetPrefsTotalMissed")+PlayerPrefs.GetInt ("TargetPrefsTotal");
		missed = PlayerPrefs.GetInt ("TargetPrefsTotalMissed");
		conveted = PlayerPrefs.GetInt ("TargetPrefsTotal");
		Totalshots.text = total.ToString (); 
		Missed.text = missed.ToString();
		Converted.text = conveted.ToString();
		
		if (conveted == 0 || total == 0) {
			ratio = 0;
		} else if(conveted!=0 && total!=0) {
			ratio = (conveted/ (float)total)*100;
		}
		Ratio.text = ratio.ToString();

		if (ratio < 20) {
			Remarks.text = "Beginner";
		}
		
		if (ratio >= 20 && ratio<50) {
			Remarks.text = "Below Average";
		}
		
		
		if (ratio >= 50 && ratio<75) {
			Remarks.text = "Average";
		}
		
		if (ratio >= 75) {
			Remarks.text = "Expert";
		}
	}

	public void Economy()
	{

		Totalnot.text = "GK Saves";
		MissedNot.text = "Matche Won";
		ConvertedNot.text = "Target Hit";
		RatioNOt.text = "Coins";
		
		total = PlayerPrefs.GetInt ("GoalsDefended");
		missed = PlayerPrefs.GetInt ("MatchWIntotal");
		conveted = PlayerPrefs.GetInt ("TargetPrefsTotal");
		Totalshots.text = total.ToString (); 
		Missed.text = missed.ToString();
		Converted.text = conveted.ToString();
		
		if (conveted == 0 || total == 0) {
			ratio = 0;
		} else if(conveted!=0 && total!=0) {
			ratio = (conveted/ total)*100;
		}
		Ratio.text = PlayerPrefs.GetInt ("WealthCoin").ToString() ;

		Remarks.text = "Have To Work";
		
	}

	public void Back()
	{
		MainP.SetActive (true);
		StatesObj.SetActive (false);
		// Reloading the current scene recreates its objects from the scene, which discards this
		// component's counters.
		Application.LoadLevel (Application.loadedLevel);
	}

}
