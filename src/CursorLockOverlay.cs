/*
 * Hides and locks the cursor on start, then draws cursorImage in a fixed top-left label each GUI
 * pass.
 */
using System;
using UnityEngine;

[Serializable]
public class CursorLockOverlay : MonoBehaviour
{
	public Texture cursorImage;

	public virtual void Start()
	{
		Screen.showCursor = false;
		Screen.lockCursor = true;
	}

	public virtual void OnGUI()
	{
		Rect position = new Rect(10f, 10f, Screen.width - 100f, 30f);
		GUI.Label(position, cursorImage);
	}

	public virtual void Main()
	{
	}
}
