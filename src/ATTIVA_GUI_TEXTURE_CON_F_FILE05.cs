/*
 * Shows this object's GUITexture 0.3 seconds after F_FOR_FILEMENU.file_read05 becomes 1 and hides
 * it 0.3 seconds after it becomes 2; any other value leaves it as it is.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;

[Serializable]
public class ATTIVA_GUI_TEXTURE_CON_F_FILE05 : MonoBehaviour {
	public bool hud;

	public virtual void  Update (){
		if(F_FOR_FILEMENU.file_read05 == 1){
			// A new delayed coroutine starts on every frame the value holds, and each one sets the
			// same state.
			StartCoroutine(AttesaGUITextureApertura());
		}else{
			if(F_FOR_FILEMENU.file_read05 == 2){
				StartCoroutine(AttesaGUITextureChiusura());
			}
		}
	}

	public virtual IEnumerator  AttesaGUITextureApertura (){
		yield return new WaitForSeconds (0.3f);
		guiTexture.enabled = true;
	}

	public virtual IEnumerator  AttesaGUITextureChiusura (){
		yield return new WaitForSeconds (0.3f);
		guiTexture.enabled = false;
	}
}
