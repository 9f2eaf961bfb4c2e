/*
 * Shows or hides this object's GUI texture 0.3 seconds after F_FOR_FILEMENU.file_read06 reads 1 or
 * 2. Each frame the flag stays at one of those values, another delayed coroutine is started.
 */
using UnityEngine;
using System.Collections;

public class ATTIVA_GUI_TEXTURE_CON_F_FILE06 : MonoBehaviour {
	public bool hud = false;
		
	public void Update () {
	
	
		if(F_FOR_FILEMENU.file_read06 == 1){	
		  StartCoroutine(AttesaGUITextureApertura());
		} else if(F_FOR_FILEMENU.file_read06 == 2){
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
