/*
 * Fades global audio in over fadeTimeIn seconds at start, then fades it out over fadeTimeOut
 * seconds after 29 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class AUDIO_FADEOUT_DIMENSIONE_ALTERNATIVA_PROTOTYPE_NIGHT : MonoBehaviour
{
	public int fadeTimeIn;
	public int fadeTimeOut = 2;
	
	public virtual IEnumerator  Start (){
		StartCoroutine(FadeAudio(fadeTimeIn, Fade.In));
		yield return new WaitForSeconds(29);
		StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
	}
	
	public virtual IEnumerator  FadeAudio ( float timer  ,  Fade fadeType  ){
		float start = fadeType == Fade.In ? 0.0f : 1.0f;
        float end = fadeType == Fade.In ? 1.0f : 0f;
        float i = 0.0f;
        // The Lerp takes timer seconds. With the default fadeTimeIn of 0, the step is infinite and
        // the volume jumps straight to the end value.
        float step = (1.0f/timer);
        while (i <= 1.0f) {
			i += step * Time.deltaTime;
            AudioListener.volume = Mathf.Lerp(start, end, i);
            yield return null;
		}
	}
}
