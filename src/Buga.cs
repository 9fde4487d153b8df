/*
 * A click removes one s2000 and one Kartal clone, if found, then spawns a Bugatti copy at (357, 3,
 * 16).
 */
using UnityEngine;

[System.Serializable]
public class Buga : MonoBehaviour
{
    public GameObject Bugatti;

    public virtual void OnClick()
    {
        Destroy(GameObject.Find("s2000(Clone)"));
        Destroy(GameObject.Find("Kartal(Clone)"));
        Instantiate(Bugatti, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
