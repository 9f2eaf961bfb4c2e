/*
 * Makes the mouse cursor visible as soon as the object starts.
 */
using UnityEngine;

[System.Serializable]
public class Show_Cursor_Main_Menu : MonoBehaviour
{
	
	public void Start ()
	{
		Screen.showCursor = true;
		
	}
	
	
	public void Main ()
	{
	}
}
