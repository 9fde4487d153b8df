/*
 * A click sets PartToggle2's static flag and clears the other six, so of these seven flags only
 * part 2's stays set.
 */
using UnityEngine;
[System.Serializable]
public class Spoiler2 : MonoBehaviour
{
    public virtual void OnClick()
    {
        PartToggle1.b = false;
        PartToggle2.b = true;
        PartToggle3.b = false;
        PartToggle4.b = false;
        PartToggle5.b = false;
        PartToggle6.b = false;
        PartToggle7.b = false;
    }
}
