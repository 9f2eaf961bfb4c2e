/*
 * Disables the behaviour named ATTIVA_GUI_TEXTURE_CON_H_AMMO at start and re-enables it after 13
 * seconds. The object must carry a component of that name.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Stop_GUI_AMMO_Level01 : MonoBehaviour
{

 public IEnumerator Start ()
	{
		
		((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CON_H_AMMO")).enabled = false;

		yield return new WaitForSeconds (13);
		
		((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CON_H_AMMO")).enabled = true;
		
	
		
	}
	
	
	public void Main ()
	{
	}
}
