/*
 * On click, sets all seven PartToggle flags false, so every toggled part's renderer hides.
 */
using UnityEngine;

public class ClearPartSelection : MonoBehaviour
{
    public virtual void OnClick()
    {
        PartToggle1.b = false; PartToggle2.b = false; PartToggle3.b = false; PartToggle4.b = false; PartToggle5.b = false; PartToggle6.b = false; PartToggle7.b = false;
    }
}
