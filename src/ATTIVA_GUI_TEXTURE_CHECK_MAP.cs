/*
 * Shows this object's GUITexture once, 20.5 seconds after start, keeps it visible for 5 seconds,
 * then hides it again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;

[Serializable]
public class ATTIVA_GUI_TEXTURE_CHECK_MAP : MonoBehaviour {
	public virtual IEnumerator  Start (){
		yield return new WaitForSeconds(20.5F);
		guiTexture.enabled = true;			
		yield return new WaitForSeconds (5);
		guiTexture.enabled = false;			
	}
}
