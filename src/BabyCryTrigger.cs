/*
 * Plays the crying sound when a GHOST_FRAME_01 object enters the trigger, sets the shared static
 * gotHit, and destroys that object 0.1 seconds later.
 */
using UnityEngine;

[System.Serializable]
public partial class BabyCryTrigger : MonoBehaviour
{
	static public bool gotHit = false;
	public AudioSource Crying_baby;
	
	public virtual void  OnTriggerEnter ( Collider hit  ){		
		if (hit.gameObject.tag == "GHOST_FRAME_01") {
			gotHit = true;
			Crying_baby.Play();
			Destroy(hit.gameObject, 0.1f);
		}
	}
}
