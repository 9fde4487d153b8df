/*
 * On click, moves kara to the world origin and sets GeriButton.step to 3 so the next back click
 * undoes this step. It slides ps according to the saved PlayerProfluk value and disables the play
 * and arrow buttons.
 */
using UnityEngine;

public class PlayButton : MonoBehaviour {
	public GameObject ps;
	public GameObject kara;
	public UIButton right;
	public UIButton left;
	public UIButton playb;
	void Start(){
		
	}
	void OnClick ()
	{
		kara.transform.position = new Vector3(0,0,0);
		GeriButton.step = 3;
		// Values 0 to 3 give x = -10 × value, so 2 gives -20; a missing key reads as 0, and any
		// other value leaves ps unmoved.
		if (PlayerPrefs.GetInt("PlayerProfluk") == 0)
		{
			
			iTween.MoveTo(ps,iTween.Hash("x",0,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
		}
		if (PlayerPrefs.GetInt("PlayerProfluk") == 1)
		{
			
			iTween.MoveTo(ps,iTween.Hash("x",-10,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
		}
		if (PlayerPrefs.GetInt("PlayerProfluk") == 2)
		{
		
			iTween.MoveTo(ps,iTween.Hash("x",-20,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
		}
		if (PlayerPrefs.GetInt("PlayerProfluk") == 3)
		{
			
			iTween.MoveTo(ps,iTween.Hash("x",-30,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
		}
		
		playb.isEnabled = false;
		right.isEnabled = false;
		left.isEnabled = false;
	}
}
