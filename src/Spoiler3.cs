/*
 * On click, PartToggle3's flag becomes the only one set, so only that part renders.
 */
using UnityEngine;

public class Spoiler3 : MonoBehaviour 
{
    public virtual void OnClick()
    {
        PartToggle1.b = false; PartToggle2.b = false; PartToggle3.b = true; PartToggle4.b = false; PartToggle5.b = false; PartToggle6.b = false; PartToggle7.b = false;
    }
}
