using UnityEngine;

/// <summary>
/// The goalkeeper mode's ball; PauseP asks GaolKeeperControoler for the pause panel.
/// </summary>
public class DemoShoot : Shoot {

	public static bool PauseP;
}
