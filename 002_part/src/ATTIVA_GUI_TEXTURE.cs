using UnityEngine;
using System;

[Serializable]
public class ATTIVA_GUI_TEXTURE : MonoBehaviour {

		public virtual void  Update (){
				// Otherwise the texture stays as it was. It is shown only while SPARA is 1.
				if (DOCUMENTO_LIBRO_1_CON_C_SI_APRE_E_CHIUDE.LibroApertoPerPausa == 2) {
						if (Pause_con_AMMO_GUI_4.SPARA == 1) {
								guiTexture.enabled = true;
						} else {
								guiTexture.enabled = false;
						}
				}
		}
}
