/*
 * On click, plays the assigned clip once through this object's AudioSource.
 */
using UnityEngine;

public class korna : MonoBehaviour 
{
    public AudioClip aaudio;
    
    public virtual void OnClick() { audio.PlayOneShot(aaudio); }
}
