/*
 * Hides the mouse cursor at start and shows it again after eleven seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Show_Hide_Cursor_Intro : MonoBehaviour
{

	 public IEnumerator Start ()
	{
		Screen.showCursor = false;
		
		yield return new WaitForSeconds (11);
		
		Screen.showCursor = true;
		
	
		
	}
	
	
	public void Main ()
	{
	}
}
