/*
 * On click, destroys any active Torosg and Civic clones, found by name, then spawns the conceptt
 * prefab at a fixed point.
 */
using UnityEngine;

public class conceptbutton : MonoBehaviour
{
    public GameObject conceptt;
    
    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Torosg(Clone)"));
        Destroy(GameObject.Find("Civic(Clone)"));
        Instantiate(conceptt, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
