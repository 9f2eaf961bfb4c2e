/*
 * Draws a two-button toolbar along the top of the screen on every GUI pass, with no key needed to
 * show it, and loads scene 1 or quits when the selection changes.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeWorld_NoFog_Information_Menu : MonoBehaviour
{
	/// <summary>
	/// Starts at 0, so Main Menu is shown as the selected button at first.
	/// </summary>
	private int selectedToolbar;
	private string[] toolbarStrings;

	public ChangeWorld_NoFog_Information_Menu()
	{
		toolbarStrings = new string[]
		{
			"Main Menu",
			"Exit"
		};
	}

	public virtual void OnGUI()
	{
		// Index 0 (Main Menu) loads scene 1, as in the other toolbars, and index 1 quits.
		selectedToolbar = GUI.Toolbar(new Rect(50f, 10f, Screen.width - 100f, 30f), selectedToolbar, toolbarStrings);
		if (GUI.changed)
		{
			if (selectedToolbar == 0)
			{
				Application.LoadLevel(1);
			}
			if (selectedToolbar == 1)
			{
				Application.Quit();
			}
		}
	}

	public virtual void Main()
	{
	}
}
