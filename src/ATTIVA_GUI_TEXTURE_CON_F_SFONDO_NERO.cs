/*
 * Shows or hides this object's GUI texture 0.3 seconds after F_FOR_FILEMENU.fadeinblackfilemenu
 * reads 1 or 2. ATTIVA_GUI_TEXTURE_FILEMENU_FADE_IN_OUT resets that flag to 3 after 0.3 seconds,
 * which stops new starts here.
 */
using UnityEngine;
using System.Collections;

public class ATTIVA_GUI_TEXTURE_CON_F_SFONDO_NERO : MonoBehaviour {
	public bool hud = false;
		
    public void Update () {
	
	
		if(F_FOR_FILEMENU.fadeinblackfilemenu == 1){	
		  StartCoroutine(AttesaGUITextureApertura());
		} else if(F_FOR_FILEMENU.fadeinblackfilemenu == 2){
		  StartCoroutine(AttesaGUITextureChiusura());
		}
	}
	
	
	
	 public IEnumerator AttesaGUITextureApertura(){		
		 yield return new WaitForSeconds(0.3f);	 
		 guiTexture.enabled=true;
	 }	 
	 
	 
	
	
	public IEnumerator AttesaGUITextureChiusura(){		
	     yield return new WaitForSeconds(0.3f);
	     guiTexture.enabled=false;	
	}
	
	
}
