/*
 * On click, destroys the goo object and spawns a copy of Kartal at a fixed world position.
 */
using UnityEngine;

public class bmwbutton : MonoBehaviour
{
    public GameObject goo;
    public GameObject Kartal;

    public virtual void OnClick()
    {
        Destroy(goo);
        Instantiate(Kartal, new Vector3(386, 3.5f, 13), Quaternion.identity);
    }
}
