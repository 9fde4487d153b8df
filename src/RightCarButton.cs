using UnityEngine;

public class RightCarButton : MonoBehaviour {
	public GameObject[] cars;
	public static int carNo = 0;
	public UIButton dis;
	public UIButton disleft;

	void Start(){
		if(carNo == cars.Length - 1){
			dis.isEnabled = false;
		}
	}

	/// <summary>
	/// Keeps LeftCarButton.carNo moving in step with carNo and disables this button once the last car
	/// is reached.
	/// </summary>
	void OnClick ()
	{
		if(carNo < cars.Length - 1){
			cars[carNo].SetActive(false);
			carNo = carNo + 1;
			cars[carNo].SetActive(true);
			disleft.isEnabled = true;
			LeftCarButton.carNo = LeftCarButton.carNo + 1;
		}
		if(carNo == cars.Length - 1){
			dis.isEnabled = false;
		}

		SpoilerButton.Degistir();
	}
}
