/*
 * Start finds FinishMenu by name and at once slides it to local y 1 through the static One.
 */
using UnityEngine;

public class FinishMenu : MonoBehaviour {

	public static GameObject menu;

	void Start () {

		menu = GameObject.Find ("FinishMenu");
		One();

	}

	public static void One () {

		Debug.Log("yes");
		iTween.MoveTo(menu,iTween.Hash("y",1,"islocal",true,"time",1,"transition","easeOutExpo"));

	}
}
