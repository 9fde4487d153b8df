/*
 * A component whose Start and Update are both empty.
 */
using UnityEngine;

public class SmoothOrbit : MonoBehaviour {

	void Start () {
		
	}


	void Update () {
		
	}
	
}
