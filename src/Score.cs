/*
 * Adds scoreM points per second. Each time gas reaches 100, the rate rises by 100 once.
 */
using UnityEngine;

public class Score : MonoBehaviour {
	public UILabel scorelabel;
	public static float scf;
	int sc;
	public static float scoreM;
	bool ilk;

	void Start () {
		scoreM=30;
	}

	void Update () {
		scf+=Time.deltaTime*scoreM;
		sc=(int)scf;
		scorelabel.text = ""+sc;
		if (CarControl.gas >= 100 && ilk ) {scoreM+=100; ilk=false;}
		if (CarControl.gas < 100 && !ilk) ilk =true;
		
	}
}
