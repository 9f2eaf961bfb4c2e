/*
 * Fades global audio in on start and out over timer/2 seconds when this object enters one of
 * several tagged triggers.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class AUDIO_FADEOUT_PROTOTYPE_NIGHT : MonoBehaviour
{
	public int fadeTimeIn;
	public int fadeTimeOut = 2;
	
	public virtual void  Start (){
		StartCoroutine(FadeAudio(fadeTimeIn, Fade.In));
	}
	
	public virtual void  OnTriggerEnter ( Collider hit  ){
		if (hit.gameObject.tag == "DOOR_FOR_LEVEL03") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
		// DIMENSIONE_ALTERNATIVA_01 and DOOR01 count only once GETKEY01 is 1, and DOOR02_LEVEL_02
		// only once GETKEY02 is 1. The other tags need no key.
		if(YOU_GET_KEY01.GETKEY01==1){
			if (hit.gameObject.tag == "DIMENSIONE_ALTERNATIVA_01") {
				StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
			}
		}
		if(YOU_GET_KEY01.GETKEY01==1){
			if (hit.gameObject.tag == "DOOR01") {
				StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
			}
		}
		if(YOU_GET_KEY02.GETKEY02==1){
			if (hit.gameObject.tag == "DOOR02_LEVEL_02") {
				StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
			}
		}
		if (hit.gameObject.tag == "DOOR_FOR_CHURCH") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
	}
	
	public virtual IEnumerator  FadeAudio ( float timer  ,  Fade fadeType  ){
		float start = fadeType == Fade.In ? 0.0f : 1.0f;
        float end = fadeType == Fade.In ? 1.0f : 0f;
        float i = 0.0f;
        // With the default fadeTimeOut of 2, a fade takes one second.
        float step = (2.0f/timer);
        while (i <= 1.0f) {
			i += step * Time.deltaTime;
            AudioListener.volume = Mathf.Lerp(start, end, i);
            yield return null;
		}
	}
}
