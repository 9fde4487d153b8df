/*
 * Hides the wait image at start; on click, shows it and loads MainMenu.
 */
using UnityEngine;

public class NPlayButton : MonoBehaviour {
	public GameObject beklemeresmi;


	void Start () {

		beklemeresmi.SetActive(false);
	}

	
	void OnClick()
	{
		beklemeresmi.SetActive(true);
		Application.LoadLevel("MainMenu");
	}
}
