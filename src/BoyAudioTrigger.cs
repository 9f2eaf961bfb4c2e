/*
 * Plays Audio_Boy when a MOVE_THE_BOY object enters the trigger and destroys that object four
 * seconds later.
 */
using UnityEngine;

[System.Serializable]
public partial class BoyAudioTrigger : MonoBehaviour
{
	public AudioSource Audio_Boy;
	
	public virtual void  OnTriggerEnter ( Collider hit  ){		
		if (hit.gameObject.tag == "MOVE_THE_BOY") {
			Audio_Boy.Play();
			Destroy(hit.gameObject, 4.0f);
		}
	}
}
