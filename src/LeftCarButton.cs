/*
 * Steps the shown car one back through cars and lowers RightCarButton.carNo by the same amount,
 * disabling this button at index 0. Every click, even at 0, then reactivates the spoilers held in
 * SpoilerButton, finds Spoiler1 to Spoiler7 again and hides them.
 */
using UnityEngine;

public class LeftCarButton : MonoBehaviour {
	public GameObject[] cars;
	public static int carNo = 0;
	public UIButton dis;
	public UIButton disright;
	private RightCarButton rcb;
	public GameObject cam;

	void Start(){
		if(carNo == 0){
			dis.isEnabled = false;
		}
	}

	void OnClick ()
	{
		// This guard keeps carNo from going below 0.
		if(carNo > 0){
			cars[carNo].SetActive(false);
			carNo = carNo - 1;
			cars[carNo].SetActive(true);
			disright.isEnabled = true;	
			RightCarButton.carNo = RightCarButton.carNo -1;
			
		}
		if(carNo == 0){
			dis.isEnabled = false;
		}

		// GameObject.Find only returns active objects, so the stored spoilers are reactivated
		// first or the lookups below would miss the hidden ones.
		SpoilerButton.sp1.SetActive(true); 
		SpoilerButton.sp2.SetActive(true);  
		SpoilerButton.sp3.SetActive(true);  
		SpoilerButton.sp4.SetActive(true); 
		SpoilerButton.sp5.SetActive(true); 
		SpoilerButton.sp6.SetActive(true); 
		SpoilerButton.sp7.SetActive(true); 


		
		SpoilerButton.sp1 = GameObject.Find("Spoiler1");
		SpoilerButton.sp2 = GameObject.Find("Spoiler2");
		SpoilerButton.sp3 = GameObject.Find("Spoiler3");
		SpoilerButton.sp4 = GameObject.Find("Spoiler4");
		SpoilerButton.sp5 = GameObject.Find("Spoiler5");
		SpoilerButton.sp6 = GameObject.Find("Spoiler6");
		SpoilerButton.sp7 = GameObject.Find("Spoiler7");


		// Each click ends with all seven spoilers hidden.
		GameObject.Find("Spoiler1").SetActive(false);
		GameObject.Find("Spoiler2").SetActive(false);
		GameObject.Find("Spoiler3").SetActive(false);
		GameObject.Find("Spoiler4").SetActive(false);
		GameObject.Find("Spoiler5").SetActive(false);
		GameObject.Find("Spoiler6").SetActive(false);
		GameObject.Find("Spoiler7").SetActive(false);


	
	}
}
