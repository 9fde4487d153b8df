/*
 * On click, sets the color of the assigned material carm to yellow.
 */
using UnityEngine;

public class Yellow : MonoBehaviour 
{
    public Material carm;
    
    public virtual void OnClick() { carm.color = Color.yellow; }
}
