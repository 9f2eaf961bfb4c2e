/*
 * Fades global audio in on start and out when this object enters a trigger tagged WALL,
 * STOP_FALLING_DOWN or GHOST_FRAME_02.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class AUDIO_FADEOUT_LEVEL09 : MonoBehaviour
{
	public int fadeTimeIn;
	public int fadeTimeOut = 3;
	
	public virtual void  Start (){
		StartCoroutine(FadeAudio(fadeTimeIn, Fade.In));
	}
	
	public virtual void  OnTriggerEnter ( Collider hit  ){
		// Each matching contact starts a new coroutine. Overlapping fades all write the same
		// listener volume each frame.
		if (hit.gameObject.tag == "WALL") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
		if (hit.gameObject.tag == "STOP_FALLING_DOWN") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
		if (hit.gameObject.tag == "GHOST_FRAME_02") {
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}	
	}
	
	public virtual IEnumerator  FadeAudio ( float timer  ,  Fade fadeType  ){
		float start = fadeType == Fade.In ? 0.0f : 1.0f;
        float end = fadeType == Fade.In ? 1.0f : 0f;
        float i = 0.0f;
        // Fades last timer/2 seconds, so the default fadeTimeOut of 3 gives a 1.5-second fade-out.
        float step = (2.0f/timer);
        while (i <= 1.0f) {
			i += step * Time.deltaTime;
            AudioListener.volume = Mathf.Lerp(start, end, i);
            yield return null;
		}
	}
}
