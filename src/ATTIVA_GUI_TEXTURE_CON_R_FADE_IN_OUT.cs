/*
 * Draws a full-screen texture whose alpha fades up and back down, driven by the shared
 * ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack flag. When the flag is 1 or 2,
 * Update starts a coroutine that steers the fade toward opaque, waits 0.7 seconds, then reverses
 * it. The coroutine also sets the flag to 3, which ends the starts. OnGUI moves alpha on every GUI
 * event and redraws the overlay.
 */
using UnityEngine;
using System.Collections;

public class ATTIVA_GUI_TEXTURE_CON_R_FADE_IN_OUT : MonoBehaviour {

	public float timeScale = 1.0f;
	public Texture2D fadeOutTexture_file_control; 
	public int fadeSpeed = 1;       
	public int drawDepth = -1000;   

	private float alpha = -1.0f;    
	private int fadeDir = -1;      

	
	
	public void Update () {
		
		if(ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack == 1){
		StartCoroutine(FADEINOUT_STOPTIME());
		} else if(ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack == 2){
		StartCoroutine(FADEINOUT_TIME());
		} 
		
		}
	
	
	 public void OnGUI(){

    	// With fadeSpeed 1, alpha moves by deltaTime on each call. Clamping keeps it in 0–1, so
    	// the initial -1 is drawn as fully transparent.
    	alpha += fadeDir * fadeSpeed * Time.deltaTime;
    	alpha= Mathf.Clamp01(alpha);   

   		GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, alpha);
    	GUI.depth = drawDepth;
    	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture_file_control); 
   	
	}
	
	
	public void fadeIn(){    

    	fadeDir = -1;
	}

	public void fadeOut(){   

    	fadeDir = 1;
	}
	
	
	
	 public IEnumerator FADEINOUT_STOPTIME(){
	 fadeOut();         
	 yield return new WaitForSeconds(0.7f);
	 fadeIn();  
	 ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack=3;	 
	 }
	
	 public IEnumerator FADEINOUT_TIME(){
	 fadeOut();         
	 yield return new WaitForSeconds(0.7f);
	 fadeIn();	
	 ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack=3;	
	 }
	

}
