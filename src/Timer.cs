using UnityEngine;

/// <summary>
/// Raised when the round's time is over.
/// </summary>
public class Timer : MonoBehaviour {

	public static bool Over;
}
