/*
 * A click moves MoveTarget to local (0, 0, 2), squashes takim's height to nearly zero and slows
 * game time.
 */
using UnityEngine;
[System.Serializable]
public class Pause : MonoBehaviour
{
    public GameObject MoveTarget;
    public GameObject takim;
    public virtual void OnClick()
    {
        MoveTarget.transform.localPosition = new Vector3(0, 0, 2);
        var scale = takim.transform.localScale;
        scale.y = 0.00001f;
        takim.transform.localScale = scale;
        // A scale of 0.002 slows time rather than stopping it: each real second advances game time
        // by 0.002 s.
        Time.timeScale = 0.002f;
    }
}
