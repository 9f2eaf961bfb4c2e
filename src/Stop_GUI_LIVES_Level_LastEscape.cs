/*
 * Disables the behaviour named ATTIVA_GUI_TEXTURE_CON_H at start and re-enables it 13.5 seconds
 * later. A component of that name must exist on this object.
 */
using UnityEngine;
using System.Collections;

	[System.Serializable]
	public class Stop_GUI_LIVES_Level_LastEscape : MonoBehaviour
	{
		public IEnumerator Start ()
		{
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CON_H")).enabled = false;
			
			yield return new WaitForSeconds (13.5f);
			
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CON_H")).enabled = true;
			
			
			
		}
		
		
		public void Main ()
		{
		}
	}
