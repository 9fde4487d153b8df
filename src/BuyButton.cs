/*
 * A click compares the stored Money with the static price cardeger. If Money is enough, yazi and
 * yesno slide in, the navigation buttons are disabled and blekbek is centred. Otherwise blekbek is
 * centred and paramenu slides in.
 */
using UnityEngine;

public class BuyButton : MonoBehaviour {

	public GameObject yazi;
	public GameObject yesno;
	public GameObject paramenu;


	public UIButton left;
	public UIButton right;
	public UIButton geri;


	public GameObject blekbek;

	public static int cardeger;
	// Use this for initialization
	void Start () {

		// Money is overwritten with 20000 each time Start runs, so OnClick compares cardeger
		// against that amount.
		PlayerPrefs.SetInt("Money", 20000);
	
	}

	void OnClick () {

	


		if (PlayerPrefs.GetInt("Money")>= cardeger) {
			iTween.MoveTo(yazi,iTween.Hash("x",0,"islocal",true,"time",0.4,"easeType","easeInOutExpo"));
		iTween.MoveTo(yesno,iTween.Hash("x",0,"islocal",true,"time",0.4,"easeType","easeInOutExpo"));
			
			left.isEnabled = false;
			right.isEnabled = false;
			geri.isEnabled = false;

			blekbek.transform.localPosition = new Vector3(0,0,0);
		}

		else{
			
			blekbek.transform.localPosition = new Vector3(0,0,0);
			
			iTween.MoveTo(paramenu,iTween.Hash("y",0,"islocal",true,"time",0.4,"easeType","easeInOutExpo"));
		}
	
	}

}
