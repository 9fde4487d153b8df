using UnityEngine;

public class okaktiflestirme : MonoBehaviour 
{
	public GameObject secmeg;

	public virtual void OnClick()
    {
        // This moves secmeg under this button. direksiyonaktiflestirme.Start reads the saved 0 on
        // the next load.
        var buttonX = gameObject.transform.localPosition.x;
        var position = secmeg.transform.localPosition;
        position.x = buttonX;
        secmeg.transform.localPosition = position;
        CarMain.direksiyonaktif = false;
        PlayerPrefs.SetInt("controlsecim", 0);
    }
}
