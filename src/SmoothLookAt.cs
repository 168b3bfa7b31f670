/*
 * After each frame's updates, turns this object toward the target, either easing the rotation by a
 * damped slerp or snapping it at once.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Look At CS")]
public class SmoothLookAt : MonoBehaviour{
	
	public Transform target;
	
	Transform _myTransform;
	
	public float damping = 6.0f;
	public bool smooth = true;
	
	void Awake () {
		_myTransform = transform;
	}
	
	void LateUpdate (){
		if (target)
		{
			if (smooth)
			{	// Look at and dampen the rotation
				Quaternion rotation = Quaternion.LookRotation(target.position - _myTransform.position);
				// A factor of deltaTime times damping, such as 0.016 × 6 ≈ 0.1, closes about a
				// tenth of the remaining angle each frame.
				_myTransform.rotation = Quaternion.Slerp(_myTransform.rotation, rotation, Time.deltaTime * damping);
			}
			else
			{	// Just lookat
				_myTransform.rotation =Quaternion.FromToRotation(-Vector3.forward, (target.position - _myTransform.position).normalized);
			}
		}
	}
	
}
