/*
 * Toggles this object's GUI texture on each H press. hud mirrors the visible state and starts
 * false.
 */
using UnityEngine;

public class ATTIVA_GUI_TEXTURE_CON_H : MonoBehaviour {
	public bool hud = false;
	
			
	
	public void Update () {
	
	
		if(Input.GetKeyDown("h"))	
		if(!hud){
		hud =  true;
		guiTexture.enabled = true;
		} else {
		hud =  false;
		guiTexture.enabled = false;
		}
	}
	
}
