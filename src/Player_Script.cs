using UnityEngine;

/// <summary>
/// Each player's check value; the player switch picks the smallest.
/// </summary>
public class Player_Script : MonoBehaviour {

	public static float check00;
	public static float check11;
	public static float check22;
	public static float check33;
	public static float check44;
	public static float check55;
	public static float check66;
	public static float check77;
	public static float check88;
	public static float check99;
}
