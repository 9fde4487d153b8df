/*
 * Logs a message whenever this object collides with one named "c".
 */
using UnityEngine;

public class cc : MonoBehaviour {

	private void OnCollisionEnter (Collision col){
		// The name match is exact and case-sensitive, so every other object is ignored.
		if(col.gameObject.name == "c"){
			Debug.Log("Yes!!!");
		}
	}
}
