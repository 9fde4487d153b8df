/*
 * On click, PartToggle4's flag becomes the only one set, so only that part renders.
 */
using UnityEngine;

public class Spoiler4 : MonoBehaviour
{
    public virtual void OnClick()
    {
        PartToggle1.b = false; PartToggle2.b = false; PartToggle3.b = false; PartToggle4.b = true; PartToggle5.b = false; PartToggle6.b = false; PartToggle7.b = false;
    }
}
