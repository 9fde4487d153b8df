/*
 * Each click slides lbl and conf to opposite x positions, enables three buttons and moves blekbek
 * to local y 1500.
 */
using UnityEngine;

public class NoButton : MonoBehaviour {
	public GameObject lbl;
	public GameObject conf;
	public UIButton left;
	public UIButton right;
	public UIButton geri;
	public GameObject blekbek;

	private int deg = 400;
	private int degtwo = -400;



	void Start () {
	
	}

	
	void OnClick () {
	
		iTween.MoveTo(lbl,iTween.Hash("x",deg,"islocal",true,"time",.4,"easeType","easeInOutExpo"));
		iTween.MoveTo(conf,iTween.Hash("x",degtwo,"islocal",true,"time",.4,"easeType","easeInOutExpo"));


		// Negating both sends the next click the other way: lbl goes to 400 on the first click,
		// then -400, then 400 again.
		deg =  -deg;
		degtwo = -degtwo;

		left.isEnabled = true;
		right.isEnabled = true;
		geri.isEnabled = true;


		blekbek.transform.localPosition = new Vector3(0,1500,0);

	}
}
