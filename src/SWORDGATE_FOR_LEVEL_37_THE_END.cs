/*
 * Does the same fade-and-load as the level-33 gate, but ends in the scene
 * Prototype_Night_Level37_The_End. Touching a SWORDGATE-tagged trigger sets gotHit and starts the
 * fade-out. It also disables seven behaviours by name, covering firing, movement, pause, map, file
 * menu and controls screens. OnGUI draws the texture using the shared alpha and direction fields.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SWORDGATE_FOR_LEVEL_37_THE_END : MonoBehaviour
{

	public static bool gotHit;

	public Texture2D fadeOutTexture;
	public float fadeSpeed = 0.3f;
	public int drawDepth = -1000;
	
	private float alpha = 1.0f;
	private int fadeDir = -1;
	
	IEnumerator OnTriggerEnter (Collider hit)
	{
		if(hit.gameObject.tag == "SWORDGATE"){
		
		gotHit = true;
		
			// Each named behaviour must exist on this object, or the cast of the null result fails
			// before the scene load is reached.
			FADEOUTOPENDOOR();
		
		((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = false;
		((Behaviour)GetComponent("PlatformCharacterController")).enabled = false;
		((Behaviour)GetComponent("NormalCharacterMotor")).enabled = false;
		((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled = false;
		((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN")).enabled = false;
		((Behaviour)GetComponent("F_FOR_FILEMENU")).enabled = false;
		((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C")).enabled = false;
		
		 // The behaviours stay disabled for the whole delay, so the player cannot move or open
		 // menus while the screen darkens.
		 yield return new WaitForSeconds (2);
		
		Application.LoadLevel("Prototype_Night_Level37_The_End");
		
		
		}
	}
	
	void OnGUI(){
		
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
			// Setting -1 lets the next OnGUI clamp alpha to 0, so darkening always starts from
			// clear.
			alpha = -1;
			fadeOut();
		}
	
		public void Main ()
	{
	}

}
