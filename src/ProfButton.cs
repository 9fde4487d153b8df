using UnityEngine;

public class ProfButton : MonoBehaviour {
	public int sev;
	public GameObject easy;
	public GameObject medium;
	public GameObject hard;
	public GameObject prof;


	void Start () {
	
		
	}

	/// <summary>
	/// Only sev 0 moves anything; it also sets GeriButton.step to 4 for the back step.
	/// </summary>
	void OnClick () {
	
	
		if(sev == 0)
		{
			iTween.MoveTo(easy,iTween.Hash("y",10,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
			iTween.MoveTo(prof,iTween.Hash("y",500,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
			GeriButton.step = 4;
		
		}
		if(sev == 1)
		{
		
		}
		if(sev == 2)
		{
			
		}


		

	}
}
