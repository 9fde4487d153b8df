/*
 * Turns this object every frame to face the Player-tagged object.
 */
using UnityEngine;

public class look : MonoBehaviour {

	void Start () {
	
	}

	void Update () {
		transform.LookAt(GameObject.FindWithTag ("Player").transform.position);
	}
}
