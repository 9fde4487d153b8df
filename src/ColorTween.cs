/*
 * On click, eases colorButtons and head to fixed local y positions and slides right and left to
 * mirrored local x positions, then places teyit at once.
 */
using UnityEngine;

public class ColorTween : MonoBehaviour {
	public GameObject colorButtons;
	public GameObject cam;
	public GameObject head;
	public GameObject right;
	public GameObject left;
	public GameObject teyit;



	void Start () {
	
	}

	void OnClick ()
	{
		iTween.MoveTo(colorButtons,iTween.Hash("y",-39,"islocal",true,"time",.5,"easeType","easeInOutExpo"));
		iTween.MoveTo(head,iTween.Hash("y",70,"islocal",true,"time",.5,"easeType","easeInOutExpo"));
		iTween.MoveTo(right,iTween.Hash("x",-44,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
		iTween.MoveTo(left,iTween.Hash("x",44,"islocal",true,"time",.6,"easeType","easeInOutExpo"));
		// Set directly rather than tweened, so teyit moves in the same frame while the others take
		// .5 to .6 seconds.
		teyit.transform.localPosition = new Vector3(0,-5,0);
	}
}
