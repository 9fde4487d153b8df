/*
 * Chooses wheel steering as the control and stores that choice in PlayerPrefs as controlsecim = 1.
 * The secmeg marker moves to this button's x, or to okbutton's x when the stored choice is 0.
 */
using UnityEngine;

public class direksiyonaktiflestirme : MonoBehaviour 
{
    public GameObject secmeg, okbutton;
    
    public virtual void Start()
    {
        // The value 0 is also what GetInt returns when the key is absent, so a fresh install
        // starts with direksiyonaktif false.
        if (PlayerPrefs.GetInt("controlsecim") == 0) { CarMain.direksiyonaktif = false; var position = secmeg.transform.localPosition; position.x = okbutton.transform.localPosition.x; secmeg.transform.localPosition = position; }
        if (PlayerPrefs.GetInt("controlsecim") == 1) { CarMain.direksiyonaktif = true; var position = secmeg.transform.localPosition; position.x = gameObject.transform.localPosition.x; secmeg.transform.localPosition = position; }
    }
    
    public virtual void OnClick()
    {
        var position = secmeg.transform.localPosition;
        position.x = gameObject.transform.localPosition.x;
        secmeg.transform.localPosition = position;
        CarMain.direksiyonaktif = true;
        // Saving the choice lets Start restore it on the next load.
        PlayerPrefs.SetInt("controlsecim", 1);
    }
}
