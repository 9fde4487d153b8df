/*
 * Entering a trigger named expoint while CarControl.gas is at least 100 adds 1000 to Score.scf and
 * spawns binl at a fixed world point.
 */
using UnityEngine;

public class ExtraPoint : MonoBehaviour {


	public GameObject binl;
	public GameObject lbl;
	// Use this for initialization
	void Start () {
	
	}

	
	void OnTriggerEnter(Collider other){
		if (other.gameObject.name == "expoint" && CarControl.gas >= 100) {

		 
			Score.scf += 1000;
			Debug.Log("+1000");
			Instantiate(binl,new Vector3(100f,0f,0f),Quaternion.identity);
		}
	
	}
}
