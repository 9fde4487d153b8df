/*
 * On click, restores normal game speed, which persists across loads, then reloads the current
 * scene.
 */
using UnityEngine;

public class Yenileme : MonoBehaviour 
{
    public virtual void OnClick()
    {
        Time.timeScale = 1;
        Application.LoadLevel(Application.loadedLevel);
    }
	
}
