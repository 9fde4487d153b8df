/*
 * A click removes one Concept and one s2000 clone, if found, then spawns a Civic copy at height
 * 4.6.
 */
using UnityEngine;

[System.Serializable]
public class CivicButton : MonoBehaviour
{
    public GameObject Civic;

    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Concept(Clone)"));
        Destroy(GameObject.Find("s2000(Clone)"));
        Instantiate(Civic, new Vector3(357, 4.6f, 16), Quaternion.identity);
    }
}
