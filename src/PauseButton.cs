/*
 * On click, moves pauseMenu to local (0,10,0) and slows time to 4%.
 */
using UnityEngine;

public class PauseButton : MonoBehaviour {
	public GameObject pauseMenu;
	
	void OnClick ()
	{
		pauseMenu.transform.localPosition = new Vector3(0,10,0);
		Time.timeScale = .04f;
	}
}
