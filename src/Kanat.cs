/*
 * Spins its object around local Z at 300 degrees per second.
 */
using UnityEngine;

public class Kanat : MonoBehaviour {
	
	void Update () {

		transform.Rotate(0,0,300 * Time.deltaTime);
	
	}
}
