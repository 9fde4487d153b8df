/*
 * While this button is held, the shared static wheelAngleScaled is 0.32, and it returns to zero on
 * release.
 */
using UnityEngine;

public class SAGADON : MonoBehaviour 
{
    public static float wheelAngleScaled;
    
    public virtual void OnPress(bool pressing)
    {
        if (pressing == true) wheelAngleScaled = 0.32f; if (pressing == false) wheelAngleScaled = 0;
    }
}
