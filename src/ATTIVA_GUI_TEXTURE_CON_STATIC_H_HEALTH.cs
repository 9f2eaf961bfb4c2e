/*
 * Toggles this object's GUI texture on each H press and publishes the state in static show_health:
 * 1 shown, 2 hidden.
 */
using UnityEngine;

public class ATTIVA_GUI_TEXTURE_CON_STATIC_H_HEALTH : MonoBehaviour {
	public bool showhealth = false;
		

   /// <summary>
   /// Holds 3 until the first H press.
   /// </summary>
   static public int show_health = 3;
	
	public void Update () {
	
	
		if(Input.GetKeyDown("h"))	
		if(!showhealth){
		showhealth =  true;
		show_health = 1;
		guiTexture.enabled = true;
		} else {
		showhealth =  false;
		show_health = 2;
		guiTexture.enabled = false;
		}
		
	}
	
	
}
