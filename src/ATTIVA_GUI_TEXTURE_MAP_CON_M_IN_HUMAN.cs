/*
 * Toggles a full-screen map overlay with the M key. Opening plays a sound and disables six sibling
 * behaviours by type name. Closing fades the overlay away and re-enables those behaviours 1.1
 * seconds later. OnGUI moves alpha by fadeDir * fadeSpeed per second and clamps it to 0..1, while
 * the coroutines only set its start value and direction. Other components read the static flags.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN : MonoBehaviour
{
	public bool map;
	public float timeScale = 1f;
	public AudioSource TurningPage;
	public AudioSource CloseBook;
	public Texture2D fadeOutTexture;
	public int fadeSpeed = 1;
	public int drawDepth = -1000;
	static public int fadeinperlibro = 2;
	static public int fadeinblack = 3;
	float alpha = -1.0f;
	int fadeDir = -1;
	
	public virtual void  Update (){
		if (Input.GetKeyDown("m")) {
			if (!map){
				// Cancels a pending close sequence, so it cannot re-enable the disabled behaviours
				// while the map is open.
				StopAllCoroutines();
				if(Pause_con_AMMO_GUI_4.SPARA == 2){
					fadeinperlibro = 1;
				}
				TurningPage.Play();
				map=true;
				(GetComponent("Pause_con_AMMO_GUI_4") as Behaviour).enabled=false;
				(GetComponent("F_FOR_FILEMENU") as Behaviour).enabled=false;
				(GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4") as Behaviour).enabled=false;
				(GetComponent("PlatformCharacterController") as Behaviour).enabled=false;
				(GetComponent("NormalCharacterMotor") as Behaviour).enabled=false;
				(GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C") as Behaviour).enabled=false;
				// The value 1 tells the separate map fade component to run its fade.
				fadeinblack = 1;
				StartCoroutine(FADEINOUT_STOPTIME());
			}
			else{
				CloseBook.Play();
				fadeinperlibro = 2;
				fadeinblack = 2;
				map=false;
				StartCoroutine(FADEINOUT_TIME());
			}
		}
	}
	
	public virtual void  OnGUI (){
		// With fadeSpeed 1, a full fade from 0 to 1 takes about one second.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;	
		alpha = Mathf.Clamp01(alpha);	
		Color color = GUI.color;
		color.a = alpha;
		GUI.color  = color;
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
	}
	
	public virtual void  fadeIn (){
		fadeDir = -1;
	}
	
	public virtual void  fadeOut (){
		fadeDir = 1;
	}
	
	public virtual IEnumerator  FADEINOUT_STOPTIME (){
		yield return new WaitForSeconds(0.35f); 
		// The next OnGUI clamps this to 0, so the overlay rises again from transparent.
		alpha = -1;
		fadeOut();
	}
	
	public virtual IEnumerator  FADEINOUT_TIME (){
		yield return new WaitForSeconds(0.4f); 
		alpha = 1;
		fadeIn();
		yield return new WaitForSeconds(0.7f); 
		(GetComponent("Pause_con_AMMO_GUI_4") as Behaviour).enabled=true;
		(GetComponent("F_FOR_FILEMENU") as Behaviour).enabled=true;
		(GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4") as Behaviour).enabled=true;
		(GetComponent("PlatformCharacterController") as Behaviour).enabled=true;
		(GetComponent("NormalCharacterMotor") as Behaviour).enabled=true;
		(GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C") as Behaviour).enabled=true;
	}
}
