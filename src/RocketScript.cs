/*
 * A homing rocket that faces the Player-tagged object each frame and moves forward at speed. On
 * impact it spawns exp and removes 8 life.
 */
using UnityEngine;

public class RocketScript : MonoBehaviour {

	public float speed;
	public GameObject exp;
	public GameObject exp2;

	void Start () {
	}


	void Update () {
		transform.LookAt(GameObject.FindWithTag ("Player").transform.position);
		transform.Translate(Vector3.forward * Time.deltaTime * speed);
	}

	 void OnCollisionEnter (Collision other){

		Destroy(gameObject);
		Instantiate(exp,transform.position,transform.rotation);

		Debug.Log("PlbayerCar");
		CollisionFinish.life-=8f;

	}
}
