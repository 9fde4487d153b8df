using UnityEngine;
[System.Serializable]
public class Pink : MonoBehaviour
{
    public Material carm;
    /// <summary>
    /// Changes carm itself, so every renderer sharing it turns magenta.
    /// </summary>
    public virtual void OnClick() => carm.color = Color.magenta;
}
