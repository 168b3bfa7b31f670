using UnityEngine;

/// <summary>
/// Raising a flag starts that side's goal camera cycle.
/// </summary>
public class Goal_Script : MonoBehaviour {

	public static bool once_oop_Cam;
	public static bool once_ply_Cam;
}
