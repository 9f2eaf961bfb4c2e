/*
 * Runs a second full-screen fade driven by the map toggle's static fadeinblack flag. The values 1
 * and 2 start a coroutine that darkens the screen for 0.7 seconds and then fades back.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class ATTIVA_GUI_TEXTURE_MAP_FADE_IN_OUT : MonoBehaviour
{
	public float timeScale = 1f;
	public Texture2D fadeOutTexture;
	public int fadeSpeed = 1;
	public int drawDepth = -1000;
	float alpha = -1.0f;
	int fadeDir = -1;
	
	public virtual void  Update (){		
		if(ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinblack==1){
			StartCoroutine(FADEINOUT_STOPTIME());
		}
		else if(ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinblack==2){
			StartCoroutine(FADEINOUT_TIME());
		}		
	}
	
	public virtual void  OnGUI (){
		// Alpha is clamped to 0..1, so the -1 start value just means transparent.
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
		fadeOut();
		yield return new WaitForSeconds(0.7f);
		fadeIn();
		// Setting 3 stops Update from starting the coroutine again. Until then, Update starts
		// another one each frame.
		ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinblack = 3;
	}
	
	public virtual IEnumerator  FADEINOUT_TIME (){
		fadeOut();
		yield return new WaitForSeconds(0.7f); 
		fadeIn();
		ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinblack = 3;
	}
}
