/*
 * Touching a trigger named fuel destroys it and adds 20 oil. Touching one named boost destroys it
 * and adds 30 to gas.
 */
using UnityEngine;

public class ItemCollision : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter(Collider other){

		if(other.collider.gameObject.name == "fuel"){

			Destroy(other.gameObject);
			GasButton.oil += 20;
		}
		if(other.collider.gameObject.name == "boost"){
			
			Destroy(other.gameObject);
			CarControl.gas += 30;
		}

	}
}
