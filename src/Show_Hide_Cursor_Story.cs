/*
 * Hides the mouse cursor at start; nothing here shows it again.
 */
using UnityEngine;

[System.Serializable]
public class Show_Hide_Cursor_Story : MonoBehaviour
{
	
	public void Start ()
	{
		Screen.showCursor = false;
	
	}
	
	
	public void Main ()
	{
	}
}
