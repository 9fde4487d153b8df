/*
 * Destroys this object once M3Active is stored as 2; the static flag then stays set for the rest
 * of the session.
 */
using UnityEngine;

public class labeldestroy : MonoBehaviour
{
    public static bool AutoDestroy;
    
    public virtual void Start () 
    {
        if ( PlayerPrefs.GetInt("M3Active") == 2 ) AutoDestroy = true;
	}
	
	public virtual void Update () 
	{
	    if ( AutoDestroy ) Destroy(this.gameObject);
	}
}
