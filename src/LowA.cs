using UnityEngine;

/// <summary>
/// Empty component; it holds no fields and does nothing.
/// </summary>
public class LowA : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
