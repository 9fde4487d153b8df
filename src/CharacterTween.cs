/*
 * A click slides colorButtons up to local y 60 and heads down to local y -39 over half a second,
 * and places teyit at local (0, -5, 0) at once.
 */
using UnityEngine;

public class CharacterTween : MonoBehaviour {

	public GameObject colorButtons;
	public GameObject heads;
	public GameObject came;
	public GameObject right;
	public GameObject left;
	public GameObject teyit;
	
	
	void Start () {
	
	
	}
	
	void OnClick () {
		
		
		
		iTween.MoveTo(colorButtons,iTween.Hash("y",60,"islocal",true,"time",0.5,"easeType","easeInOutExpo"));
		iTween.MoveTo(heads,iTween.Hash("y",-39,"islocal",true,"time",0.5,"easeType","easeInOutExpo"));
		
		
		teyit.transform.localPosition = new Vector3(0f,-5f,0f);
		
		
	
	}
}
