/*
 * Fades global audio in on start and out when this object enters a trigger with one of several
 * tags. The cemetery gate counts only once GETCEMETERYKEY is 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class AUDIO_FADEOUT_LEVEL07 : MonoBehaviour
{
	public int fadeTimeIn;
	public int fadeTimeOut = 2;
	
	public virtual void  Start (){
		StartCoroutine(FadeAudio(fadeTimeIn, Fade.In));
	}
	
	/// <summary>
	/// The checks are separate ifs, but a collider has a single tag, so at most one branch runs per
	/// contact.
	/// </summary>
	public virtual void  OnTriggerEnter ( Collider hit  ){
		if (hit.gameObject.tag == "DOOR_FOR_LEVEL03") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
		
		if (hit.gameObject.tag == "DOOR_FOR_VILLA_01") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
		
		if (hit.gameObject.tag == "CEMETERYGATE")
		{
			if(YOU_GET_CEMETERYKEY.GETCEMETERYKEY == 1){
				StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
			}
		}
		
		if (hit.gameObject.tag == "TAG01") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
		
		if (hit.gameObject.tag == "FINISH_ALPHA_VERSION") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}	

		if (hit.gameObject.tag == "DOOR_FOR_DARK_CEMETERY") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));	
		}	
		
		if (hit.gameObject.tag == "DOOR_FOR_OLD_SCHOOL") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));	
		}			
	}
	
	public virtual IEnumerator  FadeAudio ( float timer  ,  Fade fadeType  ){
		float start = fadeType == Fade.In ? 0.0f : 1.0f;
        float end = fadeType == Fade.In ? 1.0f : 0f;
        float i = 0.0f;
        // The 2 makes a fade last timer/2 seconds, so the default fadeTimeOut of 2 fades out in
        // one second.
        float step = (2.0f/timer);
        while (i <= 1.0f) {
			i += step * Time.deltaTime;
            AudioListener.volume = Mathf.Lerp(start, end, i);
            yield return null;
		}
	}
}
