using UnityEngine;
[System.Serializable]
public class Puple : MonoBehaviour
{
    public Material carm;
    /// <summary>
    /// Applies purple to carm, affecting every renderer that shares it.
    /// </summary>
    public virtual void OnClick() => carm.color = new Color(0.5f, 0f, 0.5f);
}
