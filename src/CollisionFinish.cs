/*
 * Start sets life to the stored iLife plus 10 and finds the menu, fuel warning and firlat objects
 * by name. A collision with Edge costs one life and 20 oil and may raise the fuel drain. Hitting
 * Bridge or running out of life calls Finish, which stops the car, slides the menu in, spawns boom
 * and plays the sound.
 */
using UnityEngine;

public class CollisionFinish : MonoBehaviour {

	
	public GameObject menu;

	public static float life;

	public GameObject boom;
	public AudioSource audio;
	public GameObject lowFuelAttention;
	public GameObject firlat;
	bool finished;
	void Start () {

		life = PlayerPrefs.GetInt("iLife") + 10;
		firlat = GameObject.Find ("FirlatmaButton");
		lowFuelAttention = GameObject.Find ("FuelAttention");
		menu = GameObject.Find ("FinishMenu");

	



	}

	/// <summary>
	/// While oil is zero or less, firlat is tweened up to local y 250 on every frame.
	/// </summary>
	void Update(){

		if(GasButton.oil <= 0){

			iTween.MoveTo(firlat,iTween.Hash("y",250,"islocal",true,"time",1,"transition","easeInOutQuad"));

		}
		
		

	}
	
	/// <summary>
	/// The body is frozen whenever a contact ends and freed again on the next contact.
	/// </summary>
	void OnCollisionExit(Collision other){
		rigidbody.constraints = RigidbodyConstraints.FreezeAll;
	}

	void OnCollisionEnter(Collision otherc){

		
		rigidbody.constraints = RigidbodyConstraints.None;

		if(otherc.gameObject.name == "Bridge"){

			Finish();


		}
		if(otherc.gameObject.name == "Edge")
		{
			life--;
			GasButton.oil -= 20;
			// With int bounds, Random.Range leaves out the upper one, so this yields 1 or 2 and
			// adds drain half the time.
			if(Random.Range(1,3) == 2)
			{
				GasButton.oilMultiplier += 2;
			}

		}
		// Checked after every collision; only the first finish shows the menu, explosion and sound.
		if(life <= 0) {

			Finish();


		}
	}

	void Finish(){
		
		// The finished flag keeps a Bridge hit and zero life in the same collision from spawning
		// two explosions.
		if (finished) return;
		finished = true;
		iTween.MoveTo(menu,iTween.Hash("y",1,"islocal",true,"time",1,"transition","easeInOutQuad"));
		
		CarControl.gas = 0;

		Instantiate(boom,transform.position,transform.rotation);
		audio.PlayOneShot (audio.clip);
		
		
		
		
	}


}
