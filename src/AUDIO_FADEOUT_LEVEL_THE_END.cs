/*
 * Fades global audio in on start and out when this object enters the CAMERA_RUINS_LEVEL01 trigger.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class AUDIO_FADEOUT_LEVEL_THE_END : MonoBehaviour
{
	public int fadeTimeIn;
	public int fadeTimeOut = 3;
		
	public virtual void  Start (){
		StartCoroutine(FadeAudio(fadeTimeIn, Fade.In));
	}
	
	public virtual void  OnTriggerEnter ( Collider hit  ){
		if (hit.gameObject.tag == "CAMERA_RUINS_LEVEL01") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
	}
	
	public virtual IEnumerator  FadeAudio ( float timer  ,  Fade fadeType  ){
		float start = fadeType == Fade.In ? 0.0f : 1.0f;
        float end = fadeType == Fade.In ? 1.0f : 0f;
        float i = 0.0f;
        // The 0.25 stretches each fade to four times timer, so the default fadeTimeOut of 3 takes
        // 12 seconds.
        float step = (0.25f/timer);
        while (i <= 1.0f) {
			i += step * Time.deltaTime;
            AudioListener.volume = Mathf.Lerp(start, end, i);
            yield return null;
		}
	}
}
