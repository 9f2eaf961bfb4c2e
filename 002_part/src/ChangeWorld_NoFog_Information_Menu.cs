using System;
using UnityEngine;

[Serializable]
public class ChangeWorld_NoFog_Information_Menu : MonoBehaviour
{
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
		// Index 0 loads scene 0 and index 1 quits; the index matches the order of toolbarStrings.
		selectedToolbar = GUI.Toolbar(new Rect(50f, 10f, (float)Screen.width - 100f, 30f), selectedToolbar, toolbarStrings);
		if (GUI.changed)
		{
			if (selectedToolbar == 0)
			{
				Application.LoadLevel(0);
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
