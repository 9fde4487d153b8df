/*
 * A click tints material carm green, changing every renderer that uses it.
 */
using UnityEngine;
[System.Serializable]
public class Green : MonoBehaviour
{
    public Material carm;
    public virtual void OnClick() => carm.color = Color.green;
}
