/*
 * A click removes one Lancerr and one Bugatti clone, if found, then spawns a Kartal copy at height
 * 4; GameObject.Find returns just one match per name.
 */
using UnityEngine;

[System.Serializable]
public class KartalButton1 : MonoBehaviour
{
    public GameObject Kartal;

    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Lancerr(Clone)"));
        Destroy(GameObject.Find("Bugatti(Clone)"));
        Instantiate(Kartal, new Vector3(357, 4, 16), Quaternion.identity);
    }
}
