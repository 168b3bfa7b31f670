using UnityEngine;

/// <summary>
/// Raised while a goal is being scored; the match clock holds half time and the end until it clears.
/// </summary>
public class InGameState_Script : MonoBehaviour {

	public static bool goal_score_bool;
}
