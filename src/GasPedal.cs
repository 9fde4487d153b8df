/*
 * While the pedal is held CarMain.ileri is 1, and on release it drops to 0.
 */
using UnityEngine;
[System.Serializable]
public class GasPedal : MonoBehaviour
{
    public virtual void OnPress(bool pressing)
    {
        if (pressing)
            CarMain.ileri = 1;
        if (!pressing)
            CarMain.ileri = 0;
    }
}
