/*
 * While the button is held CarMain.geri is 1, and on release it drops to 0.
 */
using UnityEngine;
[System.Serializable]
public class Geri : MonoBehaviour
{
    public virtual void OnPress(bool pressing)
    {
        if (pressing)
            CarMain.geri = 1;
        if (!pressing)
            CarMain.geri = 0;
    }
}
