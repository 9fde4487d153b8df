using UnityEngine;

public class SpoilerButton : MonoBehaviour {

	// The shown car's spoilers, named Spoiler1 to Spoiler7.
	public static GameObject sp1;
	public static GameObject sp2;
	public static GameObject sp3;
	public static GameObject sp4;
	public static GameObject sp5;
	public static GameObject sp6;
	public static GameObject sp7;

	// The spoiler this button shows, 1 to 7.
	public int sNumber;

	void Start () {

		// Found before any car button is clicked; GameObject.Find sees active objects only.
		Bul();

	}

	static void Bul () {

		sp1 = GameObject.Find("Spoiler1");
		sp2 = GameObject.Find("Spoiler2");
		sp3 = GameObject.Find("Spoiler3");
		sp4 = GameObject.Find("Spoiler4");
		sp5 = GameObject.Find("Spoiler5");
		sp6 = GameObject.Find("Spoiler6");
		sp7 = GameObject.Find("Spoiler7");

	}

	static GameObject[] Hepsi () {

		return new GameObject[] { sp1, sp2, sp3, sp4, sp5, sp6, sp7 };

	}

	/// <summary>
	/// After a car change, as LeftCarButton does: the cached spoilers are shown again, the new car's
	/// ones are cached and hidden.
	/// </summary>
	public static void Degistir () {

		foreach (GameObject sp in Hepsi()) sp.SetActive(true);
		Bul();
		foreach (GameObject sp in Hepsi()) sp.SetActive(false);

	}

	void OnClick () {

		// Shows this button's spoiler and hides the other six.
		GameObject[] hepsi = Hepsi();
		for (int i = 0; i < hepsi.Length; i++) {
			hepsi[i].SetActive(i == sNumber - 1);
		}

	}
}
