/*
 * On click, destroys any active Sport Coupe, its clone and a Lambor clone, each found by name,
 * then spawns the mustang prefab at a fixed world point.
 */
using UnityEngine;

public class mustangbutton : MonoBehaviour
{
    public GameObject mustang;
    public static GameObject goo;
    
    public virtual void OnClick()
    {
        Destroy(GameObject.Find("Sport Coupe"));
        Destroy(GameObject.Find("Sport Coupe(Clone)"));
        Destroy(GameObject.Find("Lambor(Clone)"));
        Instantiate(mustang, new Vector3(357, 3, 16), Quaternion.identity);
    }
}
