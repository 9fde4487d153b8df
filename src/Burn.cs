/*
 * Entering a trigger named Water freezes the body, moves it two units above the static lcp object
 * and turns it 90 degrees further around Y than lcp. Update then counts freezeTime down and
 * releases every constraint about one second later. lcp must hold an object before a Water trigger
 * is entered, or the repositioning throws.
 */
using UnityEngine;

public class Burn : MonoBehaviour {

	private GameObject myCar;
	public static GameObject lcp;
	private bool unfreeze;
	private bool frozen;
	private float freezeTime;

	// Use this for initialization
	void Start () {

	}

	void OnTriggerEnter(Collider other){

		if (other.gameObject.name == "Water") {
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			transform.position = new Vector3(lcp.transform.position.x ,
		                                 lcp.transform.position.y + 2 ,
		                                 lcp.transform.position.z);
			transform.rotation = Quaternion.Euler(lcp.transform.eulerAngles.x,
			                                 lcp.transform.eulerAngles.y + 90,
			                                 lcp.transform.eulerAngles.z);
			frozen = true;
			freezeTime = 1;



		}
	}
	// Update is called once per frame
	void Update () {

		if (frozen == true) {

			// freezeTime counts down from 1; once below zero, Update unfreezes the body once.
			freezeTime -= Time.deltaTime;
			if(freezeTime < 0){
				unfreeze = true;
				frozen = false;
				
			}



		}

		// Releasing runs in the same Update call that ends the countdown, and freezeTime is set
		// back to 1 for the next freeze.
		if (unfreeze == true) {

			rigidbody.constraints = RigidbodyConstraints.None;
			freezeTime = 1;
			unfreeze = false;
		}

	}
}
