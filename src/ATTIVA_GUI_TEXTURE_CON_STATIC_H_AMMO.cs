/*
 * Toggles this object's GUI texture on each H press and publishes the state in static show_ammo: 1
 * when shown, 2 when hidden.
 */
using UnityEngine;

public class ATTIVA_GUI_TEXTURE_CON_STATIC_H_AMMO : MonoBehaviour {
	public bool showammo = false;
		
		
   /// <summary>
   /// Starts at 1 while showammo starts false, so the first press keeps it at 1.
   /// </summary>
   static public int show_ammo = 1;
	
	
	public void Update () {
	
	
		if(Input.GetKeyDown("h"))		
		if(showammo==false){
		showammo =  true;
		show_ammo = 1;
		guiTexture.enabled = true;
		} else {
		showammo =  false;	
		show_ammo = 2;
		guiTexture.enabled = false;
		}
		
	}
	
		
}
