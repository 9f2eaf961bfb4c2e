using System;
using UnityEngine;

/// <summary>
/// On the player: R opens the reading page and R again closes it, while the game is played and
/// the controls book is closed.
/// </summary>
[Serializable]
public class R_FOR_READ : MonoBehaviour
{
	/// <summary>
	/// 1 while the page is open, 2 while it is closed.
	/// </summary>
	[NonSerialized]
	public static int file_read01 = 2;

	public virtual void Update()
	{
		if (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro == 2 && Pause_con_AMMO_GUI_4.SPARA == 2 && Input.GetKeyDown("r"))
		{
			if (file_read01 == 2)
			{
				file_read01 = 1;
				ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack = 1;
			}
			else
			{
				file_read01 = 2;
				ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack = 2;
			}
		}
	}
}
