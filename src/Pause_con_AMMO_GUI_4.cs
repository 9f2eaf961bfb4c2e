using System;
using UnityEngine;

/// <summary>
/// On the player: P sets the pause flag SPARA and P again clears it. Game time runs on; the
/// enemies, the torch, the menus and shooting check SPARA themselves.
/// </summary>
[Serializable]
public class Pause_con_AMMO_GUI_4 : MonoBehaviour
{
	/// <summary>
	/// 1 while the game is paused, 2 while it is played.
	/// </summary>
	[NonSerialized]
	public static int SPARA = 2;

	public virtual void Update()
	{
		if (Input.GetKeyDown("p"))
		{
			if (SPARA == 2)
			{
				SPARA = 1;
			}
			else
			{
				SPARA = 2;
			}
		}
	}
}
