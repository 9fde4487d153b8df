/*
 * A click removes one Mustangg and one BMW clone, if found, then spawns a sahin copy at (357, 3,
 * 16).
 */
using UnityEngine;

[System.Serializable]
public class SahinButton : MonoBehaviour
{
    [System.NonSerialized]
    public static GameObject SharedObject;
    public GameObject sahin;

    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Mustangg(Clone)"));
        Destroy(GameObject.Find("BMW(Clone)"));
        Instantiate(sahin, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
