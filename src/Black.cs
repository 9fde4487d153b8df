/*
 * A click tints material carm black, changing every renderer that uses it.
 */
using UnityEngine;
[System.Serializable]
public class Black : MonoBehaviour
{
    public Material carm;
    public virtual void OnClick() => carm.color = Color.black;
}
