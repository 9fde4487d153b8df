using UnityEngine;

public class MouseOrbit : MonoBehaviour
{
    // Held true by teyit while it is pressed.
    public static bool orta;
    public Transform target;
    public float distance = 10;
    // Degrees turned for each pixel the mouse moves.
    public float xSpeed = 0.25f, ySpeed = 0.12f;
    float x, y;
    Vector3 sonFare;

    public virtual void Start() { sonFare = Input.mousePosition; }

    /// <summary>
    /// While orta, the mouse's movement since the last frame turns the orbit; the camera stays at
    /// distance from its target, looking at it.
    /// </summary>
    public virtual void LateUpdate()
    {
        Vector3 fare = Input.mousePosition;
        if (orta) { x += (fare.x - sonFare.x) * xSpeed; y -= (fare.y - sonFare.y) * ySpeed; }
        sonFare = fare;
        transform.rotation = Quaternion.Euler(y, x, 0);
        transform.position = target.position - transform.rotation * Vector3.forward * distance;
    }
}
