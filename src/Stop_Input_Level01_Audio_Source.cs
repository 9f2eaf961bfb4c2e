/*
 * Disables the behaviour named Attiva_Disattiva_AudioSource at start and re-enables it 13.5
 * seconds later. A component of that name must exist on this object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
	public class Stop_Input_Level01_Audio_Source : MonoBehaviour
	{
		
		public IEnumerator Start ()
		{
		
			((Behaviour)GetComponent("Attiva_Disattiva_AudioSource")).enabled = false;
			
			
			yield return new WaitForSeconds (13.5f);
			
			((Behaviour)GetComponent("Attiva_Disattiva_AudioSource")).enabled = true;
		
		}
		
		
		public void Main ()
		{
		}
	}
