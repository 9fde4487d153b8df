using UnityEngine;

public class DamageCollision : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnCollisionEnter(Collision collision) {

		// Hits on an object named cc are detected but change nothing.
		if (collision.gameObject.name == "cc") {
		

				
		}
		
	}
}
