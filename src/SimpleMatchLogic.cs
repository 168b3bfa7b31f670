using UnityEngine;

/// <summary>
/// The match's outcome and pause requests and its score, read by MatchUIControls.
/// </summary>
public class SimpleMatchLogic : MonoBehaviour {

	public static bool iswin;
	public static bool isPause;
	public static bool isLose;
	public static bool isDrawn;
	public static int GoalsMine;
	public static int GoalsAIs;
}
