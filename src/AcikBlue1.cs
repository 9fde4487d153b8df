/*
 * A click tints material carm white, changing every renderer that uses it.
 */
using UnityEngine;
[System.Serializable]
public class AcikBlue1 : MonoBehaviour
{
    public Material carm;
    public virtual void OnClick() => carm.color = Color.white;
}
