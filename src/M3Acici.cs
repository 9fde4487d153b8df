/*
 * When a collider named m3kilit enters the trigger, M3Active is saved as 2 in PlayerPrefs and the
 * static Start1.Unlocked and labeldestroy.AutoDestroy flags are set.
 */
using UnityEngine;
[System.Serializable]
public class M3Acici : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject.name == ("m3kilit"))
        {
            PlayerPrefs.SetInt("M3Active", 2);
            Start1.Unlocked = true;
            labeldestroy.AutoDestroy = true;
        }
    }
}
