using UnityEngine;

public partial class MenuSlider : MonoBehaviour
{
    public GameObject araba, pause, re, takim;
    public float p1,p2;
    public GameObject ust, alt;
    public GameObject kamera;
    public Component script;
    public bool enabled;
    public GameObject d;
    
    public virtual void Start () 
    {
        // p1 and p2 are read once, so moving pause or re later does not update them.
        p1 = pause.transform.localPosition.x;
        p2 = re.transform.localPosition.x;
        // For example, pause at x -200 gives p1 = 210, and re at x 300 gives p2 = -110.
        p1 = p1 + 410;
        p2 = p2 - 410;
    }
    
    public virtual void OnClick() { SlideIntoDrive(); kamera.animation.Stop(); }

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
