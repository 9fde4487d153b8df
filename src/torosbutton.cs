/*
 * On click, destroys any active Lambor and Concept clones, found by name, then spawns the toros
 * prefab at a fixed point.
 */
using UnityEngine;

public class torosbutton : MonoBehaviour
{
    public GameObject toros;
    
    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Lambor(Clone)"));
        Destroy(GameObject.Find("Concept(Clone)"));
        Instantiate(toros, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
