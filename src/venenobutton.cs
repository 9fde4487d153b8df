/*
 * On click, destroys any active Torosg and Mustangg clones, found by name, then spawns the
 * VenenoPrefab at a fixed point.
 */
using UnityEngine;

public class venenobutton : MonoBehaviour
{
    public GameObject VenenoPrefab;
    
    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Torosg(Clone)"));
        Destroy(GameObject.Find("Mustangg(Clone)"));
        Instantiate(VenenoPrefab, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
