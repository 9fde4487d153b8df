/*
 * On click, finds the object tagged TheCar, raises it 6 units and resets its rotation to zero.
 */
using UnityEngine;

public class ReFresh : MonoBehaviour {


	
	private GameObject myCar;
	
	void OnClick () {
		myCar = GameObject.FindWithTag("TheCar");
		myCar.transform.position = new Vector3(myCar.transform.position.x,myCar.transform.position.y+6,myCar.transform.position.z);
		myCar.transform.rotation = Quaternion.Euler(0,0,0);


	}
}
