/*
 * Counts laps. Each trigger tagged Respawn is a checkpoint that is hidden when passed, becomes
 * Burn.lcp and turns the finish on; the finish then adds a lap only after two checkpoints, and it
 * turns both checkpoints back on.
 */
using UnityEngine;

public class Lap : MonoBehaviour {

	private GameObject c1;
	private GameObject c2;
	private GameObject finish;

	public static int lap;
	public static int lc;
	int checks;

	void Start () {


		finish = GameObject.FindWithTag("Finish");
		finish.SetActive(false);
		Burn.lcp = finish;
		c1 = GameObject.Find ("CHECK1");
		c2 = GameObject.Find ("CHECK2");
		
	}

	void OnTriggerEnter (Collider check) {
		
		if (check.gameObject.tag == "Respawn") {
			checks++;
			Burn.lcp = check.gameObject;
			if (finish != null) finish.SetActive(true);
			check.gameObject.SetActive(false);
		}

		// The check needs exactly two checkpoints, so a finish touch at zero or one does nothing.
		if (check.gameObject.tag == "Finish" && checks == 2) {
			lap++;
			checks = 0;
			
			
			c1.SetActive (true);
			c2.SetActive (true);

			check.gameObject.SetActive(false);

		} 
		
	}
}
