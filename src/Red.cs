/*
 * A click tints material carm red, changing every renderer that uses it.
 */
using UnityEngine;
[System.Serializable]
public class Red : MonoBehaviour
{
    public Material carm;
    public virtual void OnClick() => carm.color = Color.red;
}
