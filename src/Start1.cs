using UnityEngine;

public partial class Start1 : MonoBehaviour
{
    public GameObject araba, pause;
    public GameObject arabaa, pausee;
    public GameObject re, takim;
    public float p1, p2;
    public GameObject ust, alt;
    public GameObject kamera;
    public Component script;
    public bool enabled;
    public GameObject d;
    public static bool Unlocked;
    
    public virtual void Start()
    {
        // A missing key reads 0, which leaves Unlocked as it was; the shown code only ever sets it
        // true.
        if (PlayerPrefs.GetInt("M3Active") == 2) Unlocked = true;
             
	    p1 = pause.transform.localPosition.x;
	    p2 = re.transform.localPosition.x;
	    p1 = p1 + 410;
	    p2 = p2 - 410;
	}
	
	public virtual void OnClick()
	{
	    // Clicks do nothing until Unlocked is true.
	    if ( Unlocked ) { SlideIntoDrive(); kamera.animation.Stop(); }
	}

    /// <summary>
    /// Slides the menu into the drive: pause and re go to local x p1 and p2, ust and alt hide,
    /// araba and takim show.
    /// </summary>
    void SlideIntoDrive()
    {
        Vector3 konum = pause.transform.localPosition; konum.x = p1; pause.transform.localPosition = konum;
        konum = re.transform.localPosition; konum.x = p2; re.transform.localPosition = konum;
        ust.SetActive(false); alt.SetActive(false);
        araba.SetActive(true); takim.SetActive(true);
    }
}
