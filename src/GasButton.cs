/*
 * Holding the button accelerates CarControl.gas toward maxSpeed. Meanwhile the static oil drains
 * every frame at oilMultiplier per second, which is two higher while the button is pressed.
 */
using UnityEngine;

public class GasButton : MonoBehaviour {


	public float gasMultiplier;
	public static float oilMultiplier = 2;
	public bool gasb;
	
	public float deneme;
	public static float maxSpeed;
	
	public static float motorPerformance;
	public static float oil;

	void Awake()
	{
	
		maxSpeed = 110;
		motorPerformance = 6;
		oil = 100;

	}

	void OnPress(bool pressing)
	{ 
		gasb = pressing;
			if (pressing) oilMultiplier += 2;

	if (pressing == false) {

			oilMultiplier -= 2;
				
				}
		
	}



	void Update () {

		oil -= Time.deltaTime * oilMultiplier;
		
		if (gasb == false && CarControl.gas > 40){
			
						CarControl.gas -= Time.deltaTime * 3;
						
			
		}

		if (gasb == true && CarControl.gas < maxSpeed && oil > 0){
			
			
			
			gasMultiplier = maxSpeed - CarControl.gas;
			
			// The gain is proportional to the remaining gap, so speed eases in: with maxSpeed 110,
			// gas 60 and motorPerformance 6, gas rises about 8.3 per second.
			CarControl.gas += gasMultiplier * Time.deltaTime / motorPerformance;
		}
		
		
		
	}
}
