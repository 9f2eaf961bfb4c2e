/*
 * Enables this object's GUI texture while R_FOR_READ.file_read01 is 1 and disables it when it is
 * 2. Any other value leaves the texture as it is.
 */
using UnityEngine;

public class ATTIVA_GUI_TEXTURE_CON_R : MonoBehaviour {
	public bool hud=false;

	static public int attiva_gui_texture_con_R_fadeinblack;
		
	public void Update () {
	
	
		if(R_FOR_READ.file_read01 == 1){	
		guiTexture.enabled = true;	
		} else if(R_FOR_READ.file_read01 == 2){
		guiTexture.enabled = false;		
		}
	}


}
