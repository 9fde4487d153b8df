/*
 * On click, destroys any active Civic and Bugatti clones, found by name, then spawns the
 * S2000Prefab at a fixed point.
 */
using UnityEngine;

public class s2000button : MonoBehaviour
{
    public GameObject S2000Prefab;

    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Civic(Clone)"));
        Destroy(GameObject.Find("Bugatti(Clone)"));
        Instantiate(S2000Prefab, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
