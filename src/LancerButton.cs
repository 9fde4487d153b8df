/*
 * A click removes one Kartal and one Murat clone, if found, then spawns a lancer copy at (357, 3,
 * 16).
 */
using UnityEngine;

[System.Serializable]
public class LancerButton : MonoBehaviour
{
    public GameObject lancer;

    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Kartal(Clone)"));
        Destroy(GameObject.Find("Murat(Clone)"));
        Instantiate(lancer, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
