using UnityEngine;
[System.Serializable]
public class Puple : MonoBehaviour
{
    public Material carm;
    /// <summary>
    /// Applies Color.grey to carm, affecting every renderer that shares it.
    /// </summary>
    public virtual void OnClick() => carm.color = Color.grey;
}
