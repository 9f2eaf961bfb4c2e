/*
 * Shows this object's GUITexture while SPARA is 1 and hides it otherwise, but only updates it when
 * fadeinperlibro is 2.
 */
using UnityEngine;
using System;

[Serializable]
public class ATTIVA_GUI_TEXTURE : MonoBehaviour {

		public virtual void  Update (){
				if (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro == 2) {
						if (Pause_con_AMMO_GUI_4.SPARA == 1) {
								guiTexture.enabled = true;
						} else {
								guiTexture.enabled = false;
						}
				}
		}
}
