/*
 * A press first snaps carsPrefab to the static nextPosition, then compares the mouse position at
 * button-down and button-up. A leftward drag adds one to nextPosition and tweens the carousel
 * there over one second. CarRightSwipe moves the same static in the other direction.
 */
using UnityEngine;

public class CarLeftSwipe : MonoBehaviour {

	private Vector2 firstPressPos;
	private Vector2 secondPressPos;
	private Vector2 currentSwipe;
	public GameObject carsPrefab;
	public static float nextPosition;


	void Update () {
				
		
	}
	void OnPress () {
		
		// Snaps the carousel to the car it stands at before the swipe is read.
		carsPrefab.transform.localPosition = new Vector3(nextPosition,0,0);
		
		if (Input.GetMouseButtonDown(0)) {
			
			firstPressPos = new Vector2(Input.mousePosition.x,Input.mousePosition.y);
			
		}
		
		if (Input.GetMouseButtonUp(0)) {
			
			secondPressPos = new Vector2(Input.mousePosition.x,Input.mousePosition.y);
			
			currentSwipe = new Vector2(secondPressPos.x - firstPressPos.x,secondPressPos.y - firstPressPos.y);
			
			if (currentSwipe.x < 0) { 
				
				Debug.Log("left swipe");
				
				nextPosition++;
				// The tween uses local x, so nextPosition counts local units, one per car step.
				iTween.MoveTo(carsPrefab,iTween.Hash("x",nextPosition,"islocal",true,"time",1,"transition","easeOutExpo"));
				
			}
			
		}	
	}
}
