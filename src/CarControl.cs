/*
 * Every frame the object moves forward at gas/4 units per second and eases its rotation toward a
 * pitch and yaw taken from the device's accelerometer.
 */
using UnityEngine;


public class CarControl : MonoBehaviour {
	

	public static float gas = 100;
	public static float tiltAngle;
	public float smooth = 2.0f;
	
	int i = 10;
	float tiltAroundX;
	float tiltAroundY;
	
	bool myb;

	void Start()
	{
	
		
	}

	void Update ()
	{

		// tiltAngle is reset to 30 every frame, so a value stored into it earlier is replaced.
		tiltAngle = 30;
		transform.Translate(0,0,gas*Time.deltaTime/4);
		
		tiltAroundX = Input.acceleration.x;
		tiltAroundY = (Input.acceleration.y + 0.15f);
		
		Quaternion target= Quaternion.Euler(tiltAroundY * tiltAngle,tiltAroundX * tiltAngle * 2,0);

		transform.rotation=Quaternion.Slerp(	transform.rotation, target , Time.deltaTime * smooth);

	}

}
