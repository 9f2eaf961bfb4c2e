/*
 * Fades a full-screen texture from opaque to clear when the object starts. When this object enters
 * a trigger tagged SWORDGATE, it raises the static gotHit flag, turns the fade around, disables
 * three player behaviours by name, and loads the level-33 night scene two seconds later. OnGUI
 * does all of the drawing, reading the alpha and fadeDir fields that the other methods set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SWORDGATE_FOR_LEVEL_33_SMALLCITY_NIGHT : MonoBehaviour
{

	public static bool gotHit;

	public Texture2D fadeOutTexture;
	public float fadeSpeed = 0.3f;
	public int drawDepth = -1000;
	
	/// <summary>
	/// Starting fully opaque with direction -1 makes the scene open behind a texture that clears
	/// over time.
	/// </summary>
	private float alpha = 1.0f;
	private int fadeDir = -1;
	
	IEnumerator OnTriggerEnter (Collider hit)
	{
		if(hit.gameObject.tag == "SWORDGATE"){
			
		gotHit = true;
		
			FADEOUTOPENDOOR();
		
		((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = false;
		((Behaviour)GetComponent("PlatformCharacterController")).enabled = false;
		((Behaviour)GetComponent("NormalCharacterMotor")).enabled = false;
		
		
         // The two-second wait gives the fade-out time to darken the screen before the scene is
         // replaced.
         yield return new WaitForSeconds (2);
		
		Application.LoadLevel("Prototype_Night_Level33_SmallCity_Night");
	
			
		}
	}
	
	void OnGUI(){
		
		// Each OnGUI call adds direction × fadeSpeed × frame time, and Unity may call OnGUI more
		// than once per frame. Clamping keeps alpha within 0..1, so a finished fade stays put.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp01(alpha);
		
			GUI.color = new Color(GUI.color.r,GUI.color.g, GUI.color.b,alpha);
		GUI.depth = drawDepth;
		GUI.DrawTexture (new Rect (0,0, Screen.width, Screen.height), fadeOutTexture);
			}
		
	 
			
	
	public void fadeIn() {
			fadeDir = -1;
		        
	}
 
	public	void fadeOut() {
			fadeDir = 1;
		}
	
	public	void FADEOUTOPENDOOR() {
			// Any negative start is clamped to 0 on the next OnGUI call, so the fade-out begins
			// from clear even if a fade-in was still running.
			alpha = -1;
			fadeOut();
		}
	
	public void Main ()
	{
	}

}
