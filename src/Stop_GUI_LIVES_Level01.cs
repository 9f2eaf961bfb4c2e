/*
 * Disables the behaviour named ATTIVA_GUI_TEXTURE_CON_H at start and re-enables it 13 seconds
 * later. A component of that name must exist on this object.
 */
using UnityEngine;
using System.Collections;

	[System.Serializable]
	public class Stop_GUI_LIVES_Level01 : MonoBehaviour
	{
		
		public IEnumerator Start ()
		{
			
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CON_H")).enabled = false;
			
			yield return new WaitForSeconds (13);
			
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CON_H")).enabled = true;
			
			
			
		}
		
		
		public void Main ()
		{
		}
	}
