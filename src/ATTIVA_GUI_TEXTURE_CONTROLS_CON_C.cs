/*
 * Toggles a full-screen controls page with the C key. Opening plays TurningPage, signals the black
 * fade through fadeinblack, and after 0.4 seconds fades the page in and disables six sibling
 * behaviours looked up by name. Closing re-enables those behaviours, plays CloseBook, and after
 * 0.4 seconds fades the page out from full opacity. OnGUI moves alpha every call in the direction
 * set by fadeIn or fadeOut.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;

[Serializable]
public class ATTIVA_GUI_TEXTURE_CONTROLS_CON_C : MonoBehaviour {

	public bool controls;
	public float timeScale = 1;
	public AudioSource TurningPage;
	public AudioSource CloseBook;
	public Texture2D ControlsTexture;
	public int fadeSpeed = 1;
	public int drawDepth = -1000;
	/// <summary>
	/// Starting at -1 while fading out keeps the page clamped at transparent until it is first
	/// opened.
	/// </summary>
	private float alpha = -1;
	private int fadeDir = -1;

	[NonSerialized]
	public static int fadeinperlibro = 2;
	[NonSerialized]
	public static int fadeinblack = 3;

	public virtual void  Update (){	
		if (Input.GetKeyDown ("c")) {
			if (!controls) {	
				if(Pause_con_AMMO_GUI_4.SPARA == 2){
					fadeinperlibro = 1;}
				TurningPage.Play();	
				controls = true;	
				
				fadeinblack = 1;
				StartCoroutine (FADEINOUT_STOPTIME ());
			}
			else { 
				// This cancels a pending FADEINOUT_STOPTIME, so a second press within 0.4 seconds
				// cannot disable the behaviours after they are re-enabled below.
				StopAllCoroutines();
				
				((Behaviour)GetComponent ( "Pause_con_AMMO_GUI_4" )).enabled = true;
				((Behaviour)GetComponent ( "F_FOR_FILEMENU" )).enabled = true;
				((Behaviour)GetComponent ( "fireBall_CON_CURA_E_FINALE_AMMO_GUI_4" )).enabled = true;
				((Behaviour)GetComponent ( "PlatformCharacterController" )).enabled = true;
				((Behaviour)GetComponent ( "NormalCharacterMotor" )).enabled = true;
				((Behaviour)GetComponent ( "ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN" )).enabled = true;

				StartCoroutine (FADEINOUT_TIME ());	
				CloseBook.Play();
				fadeinperlibro = 2;	
				controls = false;			
				fadeinblack = 2;
			}
		}
	}

	public virtual void  OnGUI (){	
		// With fadeSpeed 1 at 60 frames per second, each call moves alpha by about 0.017, so a
		// full fade takes roughly a second; OnGUI can run more than once per frame, which shortens
		// that.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;	
		alpha = Mathf.Clamp01 (alpha);	
		Color texColor = GUI.color;
		texColor.a = alpha;
		GUI.color = texColor;
		GUI.depth = drawDepth;
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), ControlsTexture);
	}

	public virtual void  fadeIn (){
		
		fadeDir = -1;	
	}

	public virtual void  fadeOut (){
		
		fadeDir = 1;	
	}

	public virtual IEnumerator  FADEINOUT_STOPTIME (){
		yield return new WaitForSeconds(0.4F); 
		
		// A value of -1 clamps to 0 on the next OnGUI, so the fade always restarts from
		// transparent.
		alpha = -1;
		fadeOut ();
		((Behaviour)GetComponent ( "Pause_con_AMMO_GUI_4" )).enabled = false;
		((Behaviour)GetComponent ( "F_FOR_FILEMENU" )).enabled = false;
		((Behaviour)GetComponent ( "fireBall_CON_CURA_E_FINALE_AMMO_GUI_4" )).enabled = false;
		((Behaviour)GetComponent ( "PlatformCharacterController" )).enabled = false;
		((Behaviour)GetComponent ( "NormalCharacterMotor" )).enabled = false;
		((Behaviour)GetComponent ( "ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN" )).enabled = false;
	}

	public virtual IEnumerator  FADEINOUT_TIME (){
		yield return new WaitForSeconds(0.4F); 
		
		// The page starts fully opaque, and fadeIn then lowers alpha toward 0.
		alpha = 1;
		
		
		fadeIn ();
		yield return new WaitForSeconds(0.7F); 
			
	}
}
