/*
 * Shows the pause and end-of-match panels by polling static flags on SimpleMatchLogic each frame,
 * records win, lose and draw totals in PlayerPrefs, and clears each flag so an event is handled
 * once. Start reads the stored win count and maps it to the static GKLevel and AILevel. The public
 * handlers store a "LevelLoad" value and load scene 1, some first resetting time scale.
 */
using UnityEngine;
using UnityEngine.UI;

public class MatchUIControls : MonoBehaviour
{


	public Text GoalsMe;
	public Text GoalsAi;
	public GameObject PausePanel;
	public  GameObject LosePanel;
	public GameObject WInPanel;
	public GameObject DrawnPanel;
	int WinCount;
	public static int AILevel;
	public static int GKLevel;

	void Start () {
		
		GoalsMe.text = string.Empty;
		  GoalsAi.text = string.Empty;
      SimpleMatchLogic.isPause = false;
		WinCount = PlayerPrefs.GetInt ("WINCOUNT");
	  PausePanel.SetActive(false);
	  LosePanel.SetActive(false);
      WInPanel.SetActive(false);
		DrawnPanel.SetActive (false);


		// Example mapping: a count of 4 gives GKLevel 4 and AILevel 1. AILevel is 0 for counts up
		// to 2, 1 for 3 to 5, 2 for 6 to 9, and 3 from 10. Counts above 13 are capped at 13 and 3,
		// and negative counts fall into the first case.
		if (WinCount < 1) {
		
			GKLevel = 0;
			AILevel = 0;

		}
		if (WinCount == 1) {
			GKLevel = 1;
			AILevel = 0;
		}
		if (WinCount == 2) {
		GKLevel = 2;
			AILevel = 0;
		}
		if (WinCount == 3) {
			GKLevel = 3;
			AILevel = 1;
		}
		if (WinCount == 4) {
			GKLevel = 4;
			AILevel = 1;
		}
		if (WinCount == 5) {
			GKLevel = 5;
			AILevel = 1;
		}
		if (WinCount == 6) {
			GKLevel = 6;
			AILevel = 2;
		}
		if (WinCount == 7) {
			GKLevel = 7;
			AILevel = 2;
		}
		if (WinCount == 8) {
			GKLevel = 8;
			AILevel = 2;
		}
		if (WinCount == 9) {
			GKLevel = 9;
			AILevel = 2;
		}
		if (WinCount == 10) {
			GKLevel = 10;
			AILevel = 3;
		}
		if (WinCount == 11) {
			GKLevel = 11;
			AILevel = 3;
		}
		if (WinCount == 12) {
			GKLevel = 12;
			AILevel = 3;
		}
		if (WinCount == 13) {
			GKLevel = 13;
			AILevel = 3;
		}
		if (WinCount > 13) {
			GKLevel = 13;
			AILevel = 3;
		}

	}

	void Update(){
		if (SimpleMatchLogic.isPause) {

          PausePanel.SetActive(true);
			// Clearing the flag stops this block from re-running every frame; the panel stays
			// active until resumeP hides it.
			SimpleMatchLogic.isPause = false;
		}

		if (SimpleMatchLogic.iswin) {
			PlayerPrefs.SetInt ("MatchWIntotal",PlayerPrefs.GetInt ("MatchWIntotal")+1);
		
				WInPanel.SetActive (true);
			// The in-memory count is kept in step with the stored one, so RestartW can undo this
			// increment.
			WinCount = WinCount + 1;
			PlayerPrefs.SetInt ("WINCOUNT", WinCount);
			SimpleMatchLogic.iswin = false;
		}

		if (SimpleMatchLogic.isLose) {
			// Only the lose path writes the scores into the text fields, which Start left empty.
			GoalsMe.text = SimpleMatchLogic.GoalsMine.ToString(); GoalsAi.text= SimpleMatchLogic.GoalsAIs.ToString();
			PlayerPrefs.SetInt ("MatchLosetotal",PlayerPrefs.GetInt ("MatchLosetotal")+1);
	
				LosePanel.SetActive (true);
			SimpleMatchLogic.isLose = false;
		}
		if (SimpleMatchLogic.isDrawn) {
			PlayerPrefs.SetInt ("Matchdrwantotal",PlayerPrefs.GetInt ("Matchdrwantotal")+1);
		
				DrawnPanel.SetActive (true);

			SimpleMatchLogic.isDrawn = false;
			
		}

	}

	public void resumeP(){
		Time.timeScale = 1f;
		PausePanel.SetActive (false);
	}


	public void RestartP(){

		Time.timeScale = 1f;
		PlayerPrefs.SetInt ("LevelLoad", 3);
		Application.LoadLevel (1);
		PausePanel.SetActive (false);



	}

	public void MainMenuP(){
		Time.timeScale = 1f;
		PlayerPrefs.SetInt ("LevelLoad", 0);
		Application.LoadLevel(1);
		PausePanel.SetActive (false);
	}

	public void RestartL(){
		Time.timeScale = 1f;
		LosePanel.SetActive (false);
		PlayerPrefs.SetInt ("LevelLoad", 3);
		Application.LoadLevel (1);
	}

	public void MainMenuL(){
		Time.timeScale = 1f;
		PlayerPrefs.SetInt ("LevelLoad", 0);
		Application.LoadLevel(1);
		LosePanel.SetActive (false);
	}
	public void RewardVideo(){


	}
	public void RestartD(){
	
		PlayerPrefs.SetInt ("LevelLoad", 3);
		Application.LoadLevel (1);
		DrawnPanel.SetActive (false);
	}
	public void MainMenuD(){
		PlayerPrefs.SetInt ("LevelLoad", 0);
		Application.LoadLevel(1);
		DrawnPanel.SetActive (false);
		PlayerPrefs.SetInt ("Rembanner", 0);
	}
	public void RestartW(){

		// Stores the count from before this win, so a replay does not count it; the guard keeps
		// the stored value from going below zero.
		if (WinCount > 0) {
			PlayerPrefs.SetInt ("WINCOUNT", WinCount - 1);

		}

	
		PlayerPrefs.SetInt ("LevelLoad", Application.loadedLevel);
		Application.LoadLevel(1);
		WInPanel.SetActive (false);
	}

	public void MainMenuW(){
		PlayerPrefs.SetInt ("LevelLoad", 0);
		Application.LoadLevel(1);
		WInPanel.SetActive (false);
	}

	public void NextLevelW(){
	
		// Unlike RestartW, this keeps the incremented count, so the next match starts at the
		// higher difficulty.
		PlayerPrefs.SetInt ("LevelLoad", Application.loadedLevel);
		Application.LoadLevel(1);
		WInPanel.SetActive (false);
	}

}
