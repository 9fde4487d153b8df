/*
 * Each frame, this object's renderer is shown or hidden to match the shared static flag b.
 */
using UnityEngine;

public class PartToggle4 : MonoBehaviour 
{
    public static bool b;
    
    public virtual void Update () 
    {
        if (b) renderer.enabled = true; if (!b) renderer.enabled = false;
    }
}
