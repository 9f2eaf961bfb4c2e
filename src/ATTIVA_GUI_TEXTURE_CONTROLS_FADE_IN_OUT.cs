/*
 * Draws a full-screen texture whose opacity follows ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack.
 * While the flag is 1 or 2, Update starts a coroutine that raises the opacity for 0.7 seconds. The
 * coroutine then lowers the opacity and sets the flag to 3, which stops new coroutines from
 * starting.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;

[Serializable]
public class ATTIVA_GUI_TEXTURE_CONTROLS_FADE_IN_OUT : MonoBehaviour {
	public float timeScale = 1;
	public Texture2D fadeOutTexture;
	public int fadeSpeed = 1;
	public int drawDepth = -1000;
	private float alpha = -1;
	private int fadeDir = -1;

	public virtual void  Update (){
		if (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack == 1) {
			// A new coroutine starts every frame until the first one resets the flag, so several
			// overlap; the later ones only call fadeIn and reset the flag again.
			StartCoroutine (FADEINOUT_STOPTIME ());
		} else {
			if (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack == 2) {
				StartCoroutine (FADEINOUT_TIME ());
			}
		}
	}

	public virtual void  OnGUI (){	
		// Alpha is clamped to 0..1, so the initial -1 shows nothing until fadeOut sets the
		// direction to rising.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;	
		alpha = Mathf.Clamp01 (alpha);	
		Color fadeC = GUI.color;
		fadeC.a = alpha;
		GUI.color = fadeC;
		GUI.depth = drawDepth;
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), fadeOutTexture);
	}

	public virtual void  fadeIn (){
		
		fadeDir = -1;	
	}

	public virtual void  fadeOut (){
		
		fadeDir = 1;	
	}

	
	public virtual IEnumerator  FADEINOUT_STOPTIME (){
		fadeOut ();
		yield return new WaitForSeconds(0.7F); 
		
		fadeIn ();
		
		ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack = 3;
	}

	public virtual IEnumerator  FADEINOUT_TIME (){
		fadeOut ();
		yield return new WaitForSeconds(0.7F);
		
		fadeIn ();
		
		ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack = 3;
	}
}
