using UnityEngine;

/// <summary>
/// The goalkeeper round's shot flags: a shot was taken, and the keeper stopped it or not.
/// </summary>
public class SimpleSoundLogic : MonoBehaviour {

	public static bool turntaken;
	public static bool stoped;
	public static bool notstoped;
}
