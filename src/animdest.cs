/*
 * Destroys its own object as soon as the assigned animation stops playing.
 */
using UnityEngine;

public class animdest : MonoBehaviour {

	public Animation animation;

	void Update () {
		if(!animation.isPlaying) Destroy(this.gameObject);
	}
}
