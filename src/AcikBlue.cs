/*
 * A click tints material carm cyan, changing every renderer that uses it.
 */
using UnityEngine;
[System.Serializable]
public class AcikBlue : MonoBehaviour
{
    public Material carm;
    public virtual void OnClick() => carm.color = Color.cyan;
}
