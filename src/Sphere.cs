using UnityEngine;

/// <summary>
/// The ball; manual_bool is raised when the player takes control by switching.
/// </summary>
public class Sphere : MonoBehaviour {

	public static bool manual_bool;
}
