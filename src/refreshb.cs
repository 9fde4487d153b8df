/*
 * On click, recovers the car tagged TheCar by raising it four units and zeroing the x, y and z
 * parts of its rotation.
 */
using UnityEngine;

public class refreshb : MonoBehaviour 
{
    public GameObject PlayerCar;
    
	/// <summary>
	/// The car is looked up only once, so an object tagged TheCar must exist when Start runs.
	/// </summary>
	public virtual void Start() { PlayerCar = GameObject.FindWithTag("TheCar"); }
    
    public virtual void OnClick()
    {
	    // Only y changes: a car at (10, 2, 5) moves to (10, 6, 5).
	    PlayerCar.transform.position = new Vector3(PlayerCar.transform.position.x, PlayerCar.transform.position.y + 4, PlayerCar.transform.position.z);
	    Quaternion rotation = PlayerCar.transform.rotation; rotation.x = 0; PlayerCar.transform.rotation = rotation;
	    rotation = PlayerCar.transform.rotation; rotation.y = 0; PlayerCar.transform.rotation = rotation;
	    rotation = PlayerCar.transform.rotation; rotation.z = 0; PlayerCar.transform.rotation = rotation;
	}
	
}
