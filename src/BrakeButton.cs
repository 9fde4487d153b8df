using UnityEngine;

public class BrakeButton : MonoBehaviour {

	private bool gasb;

	void OnPress(bool gas)
	{
		gasb = gas;

	}

	void Update () {

		// Braking only works while speed is above 40, like coasting.
		if (gasb == true && CarControl.gas > 40) {

			CarControl.gas -= Time.deltaTime * 10;
		
		}
	
	}
}
