/*
 * On click, restores normal time scale and eases pauseMenu to local y 2 over one second.
 */
using UnityEngine;

public class ResumeButton : MonoBehaviour {


	public GameObject pauseMenu;

	void Start () {
	
	}
	
	void OnClick ()
	{
		Time.timeScale = 1;
		iTween.MoveTo(pauseMenu,iTween.Hash("y",2,"islocal",true,"time",1,"transition","easeInExpo"));
	}
}
