using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Goalkeeper mode: counts saves and misses, spends chances, pays coins at the end and drives the
/// pause and win panels.
/// </summary>
public class GaolKeeperControoler : MonoBehaviour {

    public GameObject PausePanel;
    public GameObject WInPanel;
    public GameObject UpdgradesP;
    public Text Choices,coins;
    public int chances;                             //number of choices that you still have
    public GameObject D2Camera,MainCamera;
    public GameObject[] cores;
    public static int GKDefendNumber;
    bool OverGame;
    int Coins;

    public Text gaolstoped;                         //number of Gaols that GK has stoped in this turn
    public int goal_stoped;                         //number of Gaols that GK has stoped totally 
    // Use this for initialization
    void Start ()
    {
        GKDefendNumber = 0;
        goal_stoped = 0;
        OverGame = false;

    }
	
	// Update is called once per frame
	void Update ()
    {
        if (chances <= 0 && !WInPanel.activeSelf)   // the round ends once: not again while the win panel shows
        {
            OverGame = true;                     //when you lost you use this
        }
        Choices.text = chances.ToString();
        
        gaolstoped.text = goal_stoped.ToString();
        GKDefendNumber = goal_stoped;

        // The shot flags are all cleared after being read, so each shot is counted only once.
        if (SimpleSoundLogic.turntaken && SimpleSoundLogic.stoped)     // that mean the player shooting and GK defend the Gaol
        {
            PlayerPrefs.SetInt("GoalsDefended", (PlayerPrefs.GetInt("GoalsDefended") + 1));       //every save adds 1 to GoalsDefended
            goal_stoped++;                                             //how many player Gaols GK stoped
            gaolstoped.text = goal_stoped.ToString();
            SimpleSoundLogic.turntaken = false;
            SimpleSoundLogic.notstoped = false;
            SimpleSoundLogic.stoped = false;
        }
        if (SimpleSoundLogic.turntaken && SimpleSoundLogic.notstoped) // that mean the player shooting and GK's not  stop the Gaol
        {
            // Only a missed save costs a chance; at zero, OverGame ends the round.
            chances--;
            PlayerPrefs.SetInt("GoalsMissed", (PlayerPrefs.GetInt("GoalsMissed") + 1));
            SimpleSoundLogic.turntaken = false;
            SimpleSoundLogic.notstoped = false;
            SimpleSoundLogic.stoped = false;
        }
        if(DemoShoot.PauseP)
        {
            PausePanel.SetActive(true);
            DemoShoot.PauseP = false ;  
        }
        if(Timer.Over || OverGame)
        {
            // With 3 saves this gives 300 coins, added to the stored WealthCoin total.
            Coins = goal_stoped * 100;                      // every stopped Gaol gives 100 coins
            PlayerPrefs.SetInt("WealthCoin", (PlayerPrefs.GetInt("WealthCoin") + Coins));       //this will save Coins
            coins.text = Coins.ToString();
            WInPanel.SetActive(true);                //panel when you win,or better is to say when GK has lost
            SimpleMatchLogic.iswin = false;         // Gk lost GOalKeeper :(         
            Timer.Over = false;                     //because this Time.Over is static so we make it Zero to continue playing
            OverGame = false;
        }
    }
    public void resumeP()
    {
        // The pause buttons set timeScale back to 1, since Updgrades sets it to 0.
        Time.timeScale = 1;
        PausePanel.SetActive(false);
    }
    public void RestartP()
    {
        Time.timeScale = 1;
        // Scene 1 is loaded, with LevelLoad stored first.
        PlayerPrefs.SetInt("LevelLoad", 5);
        Application.LoadLevel(1);
        PausePanel.SetActive(false);
    }
    public void MainMenuP()
    {
        Time.timeScale = 1;
        PlayerPrefs.SetInt("LevelLoad", 0);
        Application.LoadLevel(1);
        PausePanel.SetActive(false);
    }
    public void RestartW()
    {
        PlayerPrefs.SetInt("LevelLoad", Application.loadedLevel);
        Application.LoadLevel(1);
        WInPanel.SetActive(false);
    }
    public void MainMenuW()
    {
        PlayerPrefs.SetInt("LevelLoad", 0);
        Application.LoadLevel(1);
        WInPanel.SetActive(false);
    }
    public void NextLevelW()
    {
        PlayerPrefs.SetInt("LevelLoad", Application.loadedLevel);
        Application.LoadLevel(1);
        // Application.LoadLevel takes effect on the next frame, so this increment still runs.
        PlayerPrefs.SetInt("TargetL", PlayerPrefs.GetInt("TargetL") + 1);
        WInPanel.SetActive(false);
    }
    public void Updgrades()
    {
        Time.timeScale = 0;
        UpdgradesP.SetActive(true);
    }
}
