/*
 * While this button is held, SAGADON.wheelAngleScaled is -0.32, and it returns to zero on release.
 */
using UnityEngine;

public class SOLADON : MonoBehaviour 
{ 
    public virtual void OnPress(bool pressing)
    {
        if (pressing == true) SAGADON.wheelAngleScaled = -0.32f; if (pressing == false) SAGADON.wheelAngleScaled = 0;
    }
}
