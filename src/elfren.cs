using UnityEngine;

/// <summary>
/// A timed brake: clicking sets the z rotation to -0.35 and CarMain.brak to 1, and starts a
/// 1.6-second countdown in deger. Update then resets the rotation and brak.
/// </summary>
public class elfren : MonoBehaviour 
{
    public bool b;
    public float deger;
    
    public virtual void Start () { }
    public virtual void OnClick() { Quaternion rotation = transform.localRotation; rotation.z = -0.35f; transform.localRotation = rotation; deger = 1.6f; b = true; CarMain.brak = 1; }
    public virtual void Update()
    {
        if (b) deger -= Time.deltaTime;
        // Before the first click deger is 0, so this branch cannot fire.
        if (deger < 0)
        { Quaternion rotation = transform.localRotation; rotation.z = 0; transform.localRotation = rotation; b = false; CarMain.brak = 0; }
    }
}
