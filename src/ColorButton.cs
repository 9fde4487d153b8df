/*
 * On click, sets the colour of the material at index RightCarButton.carNo to one of seven colours
 * chosen by bNumber 1 to 7; any other bNumber changes nothing.
 */
using UnityEngine;

public class ColorButton : MonoBehaviour {
	public int bNumber;
	public Material[] material;
	/// <summary>
	/// The colour for bNumber 1; the other numbers use Unity's built-in colours.
	/// </summary>
	public Color coloro = new Color(0.2f,0.3f,0.4f);

	void Start () {
	}	

	void OnClick ()
	{
		if (bNumber == 1)
		{
			// material needs an entry at every index RightCarButton.carNo can take.
			material[RightCarButton.carNo].color = coloro;
		}

		if (bNumber == 2)
		{
			material[RightCarButton.carNo].color = Color.blue;
		}
		if (bNumber == 3)
		{
			material[RightCarButton.carNo].color = Color.red;
		}
		if (bNumber == 4)
		{
			material[RightCarButton.carNo].color = Color.green;
		}
		if (bNumber == 5)
		{
			material[RightCarButton.carNo].color = Color.white;
		}
		if (bNumber == 6)
		{
			material[RightCarButton.carNo].color = Color.black;
		}
		if (bNumber == 7)
		{
			material[RightCarButton.carNo].color = Color.magenta;
		}
		
			}


}
