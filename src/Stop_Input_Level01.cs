/*
 * At level start, disables seven player behaviours on this object, covering firing, movement,
 * pause, map, file menu and controls screens. It then resets shared static game state and hands
 * control back in two stages. Firing and movement return after 13 seconds, and the four menu and
 * screen behaviours half a second later. Every named component must be present on this object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
	public class Stop_Input_Level01 : MonoBehaviour
	{
		
		public IEnumerator Start ()
		{
		
			((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = false;
			((Behaviour)GetComponent("PlatformCharacterController")).enabled = false;
			((Behaviour)GetComponent("NormalCharacterMotor")).enabled = false;
			((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled = false;
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN")).enabled = false;
			((Behaviour)GetComponent("F_FOR_FILEMENU")).enabled = false;
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C")).enabled = false;
			
		// These static resets run before any behaviour is re-enabled, so control resumes with 3
		// lives, ammo values of 10 and 11, and the kid-demon and key flags set to 2.
		HealthControl.LIVES = 3;
		fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo = 10;
		AmmoControl.AMMO = 11;
		Kid_Demon_follow_player_Box_Collider.KID_DEMON_BOX = 2;
		KidDemonCollision.FadeKidDemonDead = 2;
		YOU_GET_KEY01.GETKEY01 = 2;
		YOU_GET_KEY02.GETKEY02 = 2;
		
		yield return new WaitForSeconds (13);
		
			((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = true;
			((Behaviour)GetComponent("PlatformCharacterController")).enabled = true;
			((Behaviour)GetComponent("NormalCharacterMotor")).enabled = true;
			
			// The extra half second brings the pause, map, file and controls behaviours back at
			// 13.5 seconds, after movement and firing are already active.
			yield return new WaitForSeconds (0.5f);
			
			((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled = true;
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN")).enabled = true;
			((Behaviour)GetComponent("F_FOR_FILEMENU")).enabled = true;
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C")).enabled = true;
	
		}
		
		
		public void Main ()
		{
		}
	}
