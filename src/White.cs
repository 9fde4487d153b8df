/*
 * On click, sets the color of the assigned material carm to white.
 */
using UnityEngine;

public class White : MonoBehaviour 
{
    public Material carm;
    
    public virtual void OnClick() { carm.color = Color.white; }
}
