/*
 * Selects the non-wheel control: moves secmeg under this button, clears CarMain.direksiyonaktif
 * and stores 0 as controlsecim.
 */
using UnityEngine;

public class okaktiflestirme : MonoBehaviour 
{
	public GameObject secmeg;

	public virtual void OnClick()
    {
        var position = secmeg.transform.localPosition;
        position.x = gameObject.transform.localPosition.x;
        secmeg.transform.localPosition = position;
        CarMain.direksiyonaktif = false;
        PlayerPrefs.SetInt("controlsecim", 0);
    }
}
