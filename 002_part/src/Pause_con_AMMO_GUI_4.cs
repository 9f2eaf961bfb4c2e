using System;
using UnityEngine;

/// <summary>
/// On the player: P pauses the game and P again resumes it.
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
				Time.timeScale = 0f;
			}
			else
			{
				SPARA = 2;
				Time.timeScale = 1f;
			}
		}
	}
}
