/*
 * Fades global audio in when the menu starts and out when any of three menu components sets its
 * static MenuFadeOutAudio flag to 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class AUDIO_FADEOUT_MENU_PROTOTYPE_NIGHT : MonoBehaviour
{
	public int fadeTimeIn;
	public int fadeTimeOut = 2;
	public int MenuFadeOut;
	
	public virtual void  Start (){		
		StartCoroutine(FadeAudio(fadeTimeIn, Fade.In));
	}
	
	public virtual void  Update (){
		// The flags are polled every frame, so while one stays at 1, a new fade-out coroutine
		// starts each frame.
		if(InformationMenu_FadeOut_Lock_Prototype.MenuFadeOutAudio==1){
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
		if(Exit_FadeOut.MenuFadeOutAudio==1){
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
		if(MainMenu_Start_FadeOut_Protoype_Night.MenuFadeOutAudio==1){
			StartCoroutine(FadeAudio(fadeTimeOut, Fade.Out));
		}
	}
	
	public virtual IEnumerator  FadeAudio ( float timer  ,  Fade fadeType  ){
		float start = fadeType == Fade.In ? 0.0f : 1.0f;
        float end = fadeType == Fade.In ? 1.0f : 0f;
        float i = 0.0f;
        // Fades last timer seconds, so the default fadeTimeOut of 2 fades out in two seconds.
        float step = (1.0f/timer);
        while (i <= 1.0f) {
			i += step * Time.deltaTime;
            AudioListener.volume = Mathf.Lerp(start, end, i);
            yield return null;
		}
	}
}
