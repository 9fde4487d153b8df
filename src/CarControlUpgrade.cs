/*
 * Each click raises the stored control value of the car held in sayi. Car 0 rises by 0.2 while
 * below 2. Cars 1 to 3 rise by 20, 25 or 30 until their value equals exactly 206, 246 or 286. Any
 * other sayi changes nothing.
 */
using UnityEngine;



public class CarControlUpgrade : MonoBehaviour {

	// Use this for initialization
	void Start () {

		sayi = PlayerPrefs.GetInt("MyCar");
		
	}
	/// <summary>
	/// sayi is static and read from MyCar in Start, and OnClick uses whatever value it holds at
	/// click time.
	/// </summary>
	public static int sayi;
	public float currentLevelc;
	
	void OnClick(){

		if(sayi == 0){

			// The key is read fresh on every click, and a key that was never saved reads as 0.
			currentLevelc = PlayerPrefs.GetFloat("Control0");
			
			// Upgrading stops once the stored value reaches the stop value.
			if(currentLevelc < 2){
				
				currentLevelc += 0.2f;
				
				PlayerPrefs.SetFloat("Control0", currentLevelc);
				
				
				
			}
			
		}

		if(sayi == 1){
			
			currentLevelc = PlayerPrefs.GetFloat("Control1");
			
			if(currentLevelc != 206){
				
				currentLevelc += 20f;
				
				PlayerPrefs.SetFloat("Control1", currentLevelc);
				
				
				
			}
			
		}
		
		if(sayi == 2){
			
			currentLevelc = PlayerPrefs.GetFloat("Control2");
			
			if(currentLevelc != 246){
				
				currentLevelc += 25f;
				
				PlayerPrefs.SetFloat("Control2", currentLevelc);
				
				
				
			}
			
		}
		
		if(sayi == 3){
			
			currentLevelc = PlayerPrefs.GetFloat("Control3");
			
			if(currentLevelc != 286){
				
				currentLevelc += 30f;
				
				PlayerPrefs.SetFloat("Control3", currentLevelc);
				
				
				
			}
			
		}

	}
	

}
