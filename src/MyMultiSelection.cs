/*
 * Holds a count and a list of game objects; Update does nothing.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("MyMultiSelection")]
public class MyMultiSelection : MonoBehaviour
{
	public int count;
	public List<GameObject> _gos=new List<GameObject>();
	
	void Update() {
	
	}
}
