/*
 * Dips the global audio volume when the player enters a DOOR01 trigger while GETKEY01 is 1. The
 * volume falls at 1 per second to 0, then rises at the same rate to 1.
 */
using UnityEngine;

[System.Serializable]
public partial class AUDIO_FADEINOUT : MonoBehaviour
{
	private float fadeSpeed;

	public virtual void  OnTriggerEnter ( Collider hit  ){
		if(YOU_GET_KEY01.GETKEY01==1){
			if (hit.gameObject.tag == "DOOR01") {
				AudiofadeOut();
			}
		}
	}
		
	public virtual void  Update (){
		if(fadeSpeed < 0){
			AudioListener.volume = Mathf.Max(AudioListener.volume + fadeSpeed * Time.deltaTime, 0);
			if(AudioListener.volume == 0) AudiofadeIn();
		}
		else if(fadeSpeed > 0){
			AudioListener.volume = Mathf.Min(AudioListener.volume + fadeSpeed * Time.deltaTime, 1);
			// A speed of zero means idle, so Update leaves the volume alone.
			if(AudioListener.volume == 1) fadeSpeed = 0;
		}
	}
	
	public virtual void  AudiofadeIn (){
		if(AudioListener.volume < 1) fadeSpeed = 1;		
	}
	
	public virtual void  AudiofadeOut (){		
		if(AudioListener.volume > 0) fadeSpeed = -1;
	}	
}
