using UnityEngine;

public class GeriButton : MonoBehaviour {
	/// <summary>
	/// The menu step; each back click undoes that step's panel moves, then lowers step by
	/// one.
	/// </summary>
	public static int step;
	public GameObject panel;
	public UIButton right;
	public UIButton left;
	public UIButton playb;
	public GameObject proflar;
	public GameObject kara;
	public GameObject easy;
	public GameObject medium;
	public GameObject hard;


	void Start () {	
		step=1;

	}



	void OnClick()
		
	{

	
		if(step == 1)
		{
			
		}
		if(step == 2)
		{
			iTween.MoveTo(panel,iTween.Hash("x",-100,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
			playb.isEnabled = true;
			// Set to 1 so the later checks stay false; the final decrement then leaves step at 0.
			step=1;
		}
		if(step == 3)
		{
			
			iTween.MoveTo(proflar,iTween.Hash("x",1200,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
			kara.transform.position = new Vector3(0,10000,0);
			playb.isEnabled = true;
			right.isEnabled = true;
			left.isEnabled = true;
		}
	
		if(step == 4)
		{
			iTween.MoveTo(proflar,iTween.Hash("y",20,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
			iTween.MoveTo(easy,iTween.Hash("y",-300,"islocal",true,"time",.6,"easeType","easeInOutExpo"));	
			iTween.MoveTo(medium,iTween.Hash("y",-300,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
			iTween.MoveTo(hard,iTween.Hash("y",-300,"islocal",true,"time",.6,"easeType","easeInOutExpo"));

		}

		// Runs on every click, including step == 1, so step can drop to 0 or below.
		step = step - 1;
		
	}
}
