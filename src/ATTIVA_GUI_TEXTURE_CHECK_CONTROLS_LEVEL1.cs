/*
 * Shows this object's GUITexture once, from 15 to 19 seconds after the component starts, then
 * hides it for good.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;

[Serializable]
public class ATTIVA_GUI_TEXTURE_CHECK_CONTROLS_LEVEL1 : MonoBehaviour {
	public virtual IEnumerator  Start (){
		yield return new WaitForSeconds (15);
		guiTexture.enabled = true;
		yield return new WaitForSeconds (4);
		guiTexture.enabled = false;
	}
}
