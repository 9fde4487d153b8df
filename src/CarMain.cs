using UnityEngine;

public class CarMain : MonoBehaviour
{
    // Set by GasPedal, Geri and elfren: 1 while held, else 0.
    public static int ileri, geri, brak;
    // Set by direksiyonaktiflestirme and okaktiflestirme: true steers by the tilt, false by the arrows.
    public static bool direksiyonaktif;
    public float ileriHiz = 40, geriHiz = 15, hizlanma = 10, fren = 30, donus = 200;
    public float hiz;

    /// <summary>
    /// Drives by the transform, as CarControl drives the race car: the speed moves towards the
    /// pedal's, and towards 0 at the brake's rate while brak is 1.
    /// </summary>
    public virtual void Update()
    {
        float hedef = brak == 1 ? 0 : ileri * ileriHiz - geri * geriHiz;
        float adim = (brak == 1 ? fren : hizlanma) * Time.deltaTime;
        if (hiz < hedef) hiz = System.Math.Min(hiz + adim, hedef); else hiz = System.Math.Max(hiz - adim, hedef);
        transform.Translate(0, 0, hiz * Time.deltaTime);
        float direksiyon = direksiyonaktif ? Input.acceleration.x : SAGADON.wheelAngleScaled;
        transform.Rotate(0, direksiyon * donus * Time.deltaTime, 0);
    }
}
