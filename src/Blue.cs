/*
 * A click tints material carm blue, changing every renderer that uses it.
 */
using UnityEngine;
[System.Serializable]
public class Blue : MonoBehaviour
{
    public Material carm;
    public virtual void OnClick() => carm.color = Color.blue;
}
