using UnityEngine;

/// <summary>
/// On the ball: its spot, and putting it back there.
/// </summary>
public class Shoot : MonoBehaviour {

	public static Shoot share;
	public float BallPositionX;
	public float BallPositionZ;

	void Awake () {
		share = this;
	}

	public void Reset (bool shoot) {
		transform.position = new Vector3(BallPositionX, transform.position.y, BallPositionZ);
	}
}
