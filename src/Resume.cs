/*
 * A click reverses Pause's time slowdown and takim's squash, setting the time scale and takim's y
 * scale back to 1.
 */
using UnityEngine;
[System.Serializable]
public class Resume : MonoBehaviour
{
    public GameObject MoveTarget;
    public GameObject takim;
    public virtual void OnClick()
    {
        Time.timeScale = 1;
        var scale = takim.transform.localScale;
        scale.y = 1;
        takim.transform.localScale = scale;
    }
}
