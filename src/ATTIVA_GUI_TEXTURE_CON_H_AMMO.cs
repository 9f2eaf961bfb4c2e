/*
 * Toggles this object's GUI texture on each H press. showammo holds the state and starts false.
 */
using UnityEngine;

public class ATTIVA_GUI_TEXTURE_CON_H_AMMO : MonoBehaviour {
	public bool showammo = false;
	
			
	
	public void Update () {
	
	
		if(Input.GetKeyDown("h"))	
		if(!showammo){
		showammo =  true;
		guiTexture.enabled = true;
		} else {
		showammo =  false;
		guiTexture.enabled = false;
		}
	}
	
}
