/*
 * Once YOU_GET_KEY02.GETKEY02 equals 1, a collider tagged PHONE_RINGS that enters plays the ring,
 * sets gotHit and destroys that object.
 */
using UnityEngine;

[System.Serializable]
public class kill_the_audio_phone : MonoBehaviour {
	
	public AudioSource Phone_Rings;	

    [System.NonSerialized]
    public static bool gotHit = false;
	
	void OnTriggerEnter(Collider hit){				
	
	if(YOU_GET_KEY02.GETKEY02 == 1 && hit.gameObject.tag == "PHONE_RINGS"){
		gotHit = true;
		Phone_Rings.Play();
		Destroy(hit.gameObject);		
		}		
	}

	void Main () {
	
	}


}
