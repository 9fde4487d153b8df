/*
 * On click, destroys any active Sport Coupe, its clone and a Murat clone, each found by name, then
 * spawns the toros prefab at a fixed point.
 */
using UnityEngine;

public class torosbutton1 : MonoBehaviour
{
    public GameObject toros;
    
    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Sport Coupe"));
        Destroy(GameObject.Find("Sport Coupe(Clone)"));
        Destroy(GameObject.Find("Murat(Clone)"));
        Instantiate(toros, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
