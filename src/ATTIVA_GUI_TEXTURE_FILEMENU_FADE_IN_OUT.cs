/*
 * Draws a full-screen texture that fades toward opaque and back, driven by
 * F_FOR_FILEMENU.fadeinblackfilemenu. When the flag is 1 or 2, a coroutine raises alpha for 0.3
 * seconds, reverses the fade and sets the flag to 3, which ends the starts here and in
 * ATTIVA_GUI_TEXTURE_CON_F_SFONDO_NERO.
 */
using UnityEngine;
using System.Collections;

public class ATTIVA_GUI_TEXTURE_FILEMENU_FADE_IN_OUT : MonoBehaviour {

	public float timeScale = 1.0f;
	public Texture2D fadeOutTexturefilemenu; 
	public int fadeSpeed = 1;       
	public int drawDepth = -1000;   

	private float alpha = -1.0f;    
	private int fadeDir = -1;      

	
	
	public void Update () {
		
		if(F_FOR_FILEMENU.fadeinblackfilemenu == 1){
		StartCoroutine(FADEINOUT_STOPTIME());
		} else if(F_FOR_FILEMENU.fadeinblackfilemenu == 2){
		StartCoroutine(FADEINOUT_TIME());
		} 
		
		}
	
	
	 public void OnGUI(){

    	// fadeSpeed 1: after 0.3 seconds alpha has climbed only to about 0.3 before it turns back
    	// down.
    	alpha += fadeDir * fadeSpeed * Time.deltaTime;
    	alpha= Mathf.Clamp01(alpha);   

   		GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, alpha);
    	GUI.depth = drawDepth;
    	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexturefilemenu); 
   	
	}
	
	
	public void fadeIn(){    

    	fadeDir = -1;
	}

	public void fadeOut(){   

    	fadeDir = 1;
	}
	
	
	
	 public IEnumerator FADEINOUT_STOPTIME(){
	 fadeOut();         
	 yield return new WaitForSeconds(0.3f);
	 fadeIn();  
	 F_FOR_FILEMENU.fadeinblackfilemenu=3;
	 }
	
	 public IEnumerator FADEINOUT_TIME(){
	 fadeOut();         
	 yield return new WaitForSeconds(0.3f);
	 fadeIn();
	 F_FOR_FILEMENU.fadeinblackfilemenu=3;	
	 }
	

}
