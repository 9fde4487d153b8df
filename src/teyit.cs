/*
 * MouseOrbit.orta is set while this object is held and cleared on release.
 */
using UnityEngine;

public class teyit : MonoBehaviour
{
    public virtual void Start() { }
    public virtual void OnPress(bool pressing) { MouseOrbit.orta = true; if (pressing == false) MouseOrbit.orta = false; }
}
