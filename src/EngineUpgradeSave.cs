/*
 * Start makes sure MyCar names car 0 to 3, seeding car 0's defaults when it does not. It then
 * copies that car's stored engine, control and oil values into the static game settings.
 */
using UnityEngine;

public class EngineUpgradeSave : MonoBehaviour {

	// Use this for initialization
	void Start () {

		if (PlayerPrefs.GetInt("MyCar") != 1 && PlayerPrefs.GetInt("MyCar") != 2 
		    	&& PlayerPrefs.GetInt("MyCar") != 3 && PlayerPrefs.GetInt("MyCar") != 0) {

			PlayerPrefs.SetFloat("EngineMax0",110);
			PlayerPrefs.SetFloat("EnginePer0",6);
			PlayerPrefs.SetFloat("Control0",1.2F);
			PlayerPrefs.SetInt("MyCar",0);
				}

		// The selected car's keys are loaded.
		GasButton.maxSpeed = PlayerPrefs.GetFloat("EngineMax" + PlayerPrefs.GetInt("MyCar"));
		GasButton.motorPerformance = PlayerPrefs.GetFloat("EnginePer" + PlayerPrefs.GetInt("MyCar"));
		CarControl.tiltAngle = PlayerPrefs.GetFloat("Control" + PlayerPrefs.GetInt("MyCar"));
		// A car whose OilDepo key was never saved starts with 0 oil.
		GasButton.oil = PlayerPrefs.GetFloat("OilDepo" + PlayerPrefs.GetInt("MyCar"));
	
		
	}

}
