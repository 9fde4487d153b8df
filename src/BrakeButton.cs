/*
 * Holding the button lowers the shared CarControl.gas by ten per second, but only while it is
 * above 40.
 */
using UnityEngine;

public class BrakeButton : MonoBehaviour {

	private bool braking;

	void OnPress(bool pressing)
	{
		braking = pressing;

	}

	void Update () {

		if (braking == true && CarControl.gas > 40) {

			CarControl.gas -= Time.deltaTime * 10;
		
		}
	
	}
}
