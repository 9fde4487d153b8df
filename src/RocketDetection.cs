/*
 * Spawns the rocket prefab with no rotation wherever an object named dcr enters this trigger.
 */
using UnityEngine;

public class RocketDetection : MonoBehaviour {

    public GameObject rocket;  //Prefab of second object
    public GameObject rocketSpawn;
    public AudioClip di;
    public AudioSource launch;
    void Start (){

        }
    void OnTriggerEnter(Collider other){ 
        
        // The match uses the exact object name, not its tag.
        if(other.gameObject.name == "dcr"){
            
            
            Instantiate (rocket, other.gameObject.transform.position, Quaternion.identity);
            
            }
        
        
        
        }


	void Update () {

         
	}

	}
