/*
 * Awake spawns a menu copy at height 1000 and then the car prefab indexed by the saved MyCar at
 * this object's position and rotation.
 */
using UnityEngine;

public class GameStart : MonoBehaviour {
	

	public GameObject[] cars;
	public GameObject[] city;
	public GameObject[] ekleg;

	public AudioClip gameMusic;

	public static int resVol;
	public GameObject menu;
	void Awake(){


		Instantiate (menu, new Vector3(0f,1000f,0f), Quaternion.identity);

		// MyCar must be a valid index into cars, or this throws.
		Instantiate(cars[PlayerPrefs.GetInt("MyCar")],transform.position,transform.rotation);


	

	}
	
	// Update is called once per frame
	void Update () {

	}
}
