using UnityEngine;
using System;

[Serializable]
public class ATTIVA_GUI_TEXTURE_AMMO : MonoBehaviour {

		public virtual void  Update (){
				// When fadeinperlibro is not 2, the texture keeps its last state.
				if (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro == 2) {
						if (Pause_con_AMMO_GUI_4.SPARA == 1) {
								guiTexture.enabled = true;
						} else {
								guiTexture.enabled = false;
						}
				}
		}
}
