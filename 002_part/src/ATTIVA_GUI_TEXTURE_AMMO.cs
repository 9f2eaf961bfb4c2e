using UnityEngine;
using System;

[Serializable]
public class ATTIVA_GUI_TEXTURE_AMMO : MonoBehaviour {

		public virtual void  Update (){
				// When LibroApertoPerPausa is not 2, the texture keeps its last state.
				if (DOCUMENTO_LIBRO_1_CON_C_SI_APRE_E_CHIUDE.LibroApertoPerPausa == 2) {
						if (Pause_con_AMMO_GUI_4.SPARA == 1) {
								guiTexture.enabled = true;
						} else {
								guiTexture.enabled = false;
						}
				}
		}
}
