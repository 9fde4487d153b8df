/*
 * A press snaps carsPrefab to CarLeftSwipe.nextPosition, and the horizontal drag from mouse-down
 * to mouse-up decides the move. This component keeps no position of its own, so both swipe
 * directions stay on one shared step count.
 */
using UnityEngine;

public class CarRightSwipe : MonoBehaviour {

	private Vector2 firstPressPos;
	private Vector2 secondPressPos;
	private Vector2 currentSwipe;
	public GameObject carsPrefab;


	void Update () {
		
		
	}
	void OnPress () {
		
		// Snapping first puts the carousel exactly on the shared step before a new move starts.
		carsPrefab.transform.localPosition = new Vector3(CarLeftSwipe.nextPosition,0,0);
		if (Input.GetMouseButtonDown(0)) {
			
			firstPressPos = new Vector2(Input.mousePosition.x,Input.mousePosition.y);
			
		}
		
		if (Input.GetMouseButtonUp(0)) {
			
			secondPressPos = new Vector2(Input.mousePosition.x,Input.mousePosition.y);
			
			currentSwipe = new Vector2(secondPressPos.x - firstPressPos.x,secondPressPos.y - firstPressPos.y);
			
			// A rightward drag lowers CarLeftSwipe.nextPosition by one, mirroring CarLeftSwipe.
			if(currentSwipe.x > 0)
			{
				Debug.Log("right swipe");
				CarLeftSwipe.nextPosition--;
				// The one-second local tween targets the new step, for example from x 2 back to x
				// 1.
				iTween.MoveTo(carsPrefab,iTween.Hash("x",CarLeftSwipe.nextPosition,"islocal",true,"time",1,"transition","easeOutExpo"));
			}
		}	

	}
}
