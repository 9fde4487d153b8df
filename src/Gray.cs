/*
 * A click tints material carm gray, changing every renderer that uses it.
 */
using UnityEngine;
[System.Serializable]
public class Gray : MonoBehaviour
{
    public Material carm;
    public virtual void OnClick() => carm.color = Color.gray;
}
