/*
 * Hides the mouse cursor at start and shows it again after ten seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Show_Hide_Cursor_Dead_Menu : MonoBehaviour
{
	
	public IEnumerator Start ()
	{
		Screen.showCursor = false;
		
		yield return new WaitForSeconds (10);
		
		Screen.showCursor = true;
		
	}
		
	
	public void Main ()
	{
	}
}
