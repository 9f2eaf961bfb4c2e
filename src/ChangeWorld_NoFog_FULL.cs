/*
 * Shows a toolbar once Escape is pressed and keeps drawing it until Close is chosen, with
 * showMoreGui linking OnGUI and ExtraGUI. Each button loads a scene by build index, quits, or
 * hides the toolbar.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeWorld_NoFog_FULL : MonoBehaviour
{
	private int selectedToolbar;
	private string[] toolbarStrings;

	public bool showMoreGui;

	public ChangeWorld_NoFog_FULL()
	{
		toolbarStrings = new string[]
		{
			"Main Menu",
			"Nigth Version",
			"The House",
			"Info Menu",
			"Exit",
			"Close"
		};
	}

	public virtual void OnGUI()
	{
		if (Input.GetKeyDown("escape"))
		{
			showMoreGui = true;
		}
		if (showMoreGui)
		{
			ExtraGUI();
		}
	}

	public virtual void ExtraGUI()
	{
		selectedToolbar = GUI.Toolbar(new Rect(50f, 10f, Screen.width - 100f, 30f), selectedToolbar, toolbarStrings);
		// GUI.changed limits actions to the pass where a button was clicked.
		if (GUI.changed)
		{
			if (selectedToolbar == 0)
			{
				Application.LoadLevel(1);
			}
			if (selectedToolbar == 1)
			{
				Application.LoadLevel(2);
			}
			if (selectedToolbar == 2)
			{
				Application.LoadLevel(3);
			}
			if (selectedToolbar == 3)
			{
				// Index 3 loads scene 0, so button order and build index differ.
				Application.LoadLevel(0);
			}
			if (selectedToolbar == 4)
			{
				Application.Quit();
			}
			if (selectedToolbar == 5)
			{
				showMoreGui = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
