using UnityEngine;

public class Damage : MonoBehaviour {



	// Use this for initialization

	public static int Life;

	void Start () {

		// Saved lives, held apart from CollisionFinish.life.
		Life = PlayerPrefs.GetInt("iLife");
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
