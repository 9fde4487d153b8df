/*
 * A click clears away the car models found by name, then spawns a murat copy at the shared spawn
 * point (357, 3, 16).
 */
using UnityEngine;

[System.Serializable]
public class MuratButton : MonoBehaviour
{
    [System.NonSerialized]
    public static GameObject SharedObject;
    public GameObject murat;

    public virtual void OnClick()
    {
        // Both the scene's placed Sport Coupe and a spawned clone of it are looked up, so either
        // one is removed.
        Destroy(GameObject.Find("Sport Coupe"));
        Destroy(GameObject.Find("Sport Coupe(Clone)"));
        Destroy(GameObject.Find("Lancerr(Clone)"));
        Destroy(GameObject.Find("BMW(Clone)"));
        Instantiate(murat, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
