/*
 * A click sets PartToggle1's static flag and clears the other six, so of these seven flags only
 * part 1's stays set.
 */
using UnityEngine;
[System.Serializable]
public class Spoiler1 : MonoBehaviour
{
    public virtual void OnClick()
    {
        PartToggle1.b = true;
        PartToggle2.b = false;
        PartToggle3.b = false;
        PartToggle4.b = false;
        PartToggle5.b = false;
        PartToggle6.b = false;
        PartToggle7.b = false;
    }
}
