/*
 * Reacts to trigger contact with objects tagged "THE_SHIELD" and draws a full-screen fade. When
 * YOU_GET_THE_SHIELD.GETTHESHIELD is 1, it plays the open sound, starts a fade-out, disables
 * several behaviours, waits two seconds and loads another scene; otherwise it plays the close
 * sound and briefly changes a static GUI value. OnGUI advances alpha every GUI call using fadeDir,
 * which fadeIn, fadeOut and FADEOUTOPENDOOR set.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SHIELD : MonoBehaviour
{
	public AudioSource Shield_Open;
	public AudioSource Shield_Close;
	[NonSerialized] public static bool gotHit = false;

	/// <summary>
	/// Shared static state: 1 after contact with the shield held, 2 for 0.1 seconds after contact
	/// without it, then 3 again.
	/// </summary>
	[NonSerialized] public static int GUI_UsedTheShield = 3;

	IEnumerator OnTriggerEnter(Collider hit)
	{
		if (YOU_GET_THE_SHIELD.GETTHESHIELD == 1)
		{
			if(hit.gameObject.tag == "THE_SHIELD")
			{
				gotHit = true;
				Shield_Open.Play();
				GUI_UsedTheShield = 1;
				
				FADEOUTOPENDOOR();
				((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = false;
				((Behaviour)GetComponent("PlatformCharacterController")).enabled = false;
				((Behaviour)GetComponent("NormalCharacterMotor")).enabled = false;
				((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled = false;
				((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN")).enabled = false;
				((Behaviour)GetComponent("F_FOR_FILEMENU")).enabled = false;
				((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C")).enabled = false;
				// At fadeSpeed 0.3, alpha climbs from 0 to about 0.6 during this wait before the
				// scene changes.
				yield return new WaitForSeconds(2);
				
				//switches to SCENE AND RESTARTS AT LEVEL32
				Application.LoadLevel("Prototype_Night_Level32_Dimensione_Alternativa_v02");
			}
		}
		else
		{
			if(hit.gameObject.tag == "THE_SHIELD")
			{
				gotHit = true;
				Shield_Close.Play();
				GUI_UsedTheShield = 2;
				yield return new WaitForSeconds(0.1f);
				GUI_UsedTheShield = 3;
			}
		}
	}

	public Texture2D fadeOutTexture; //set the GUI2D.png texture
	public float fadeSpeed = 0.3f; //higher number means faster change
	public int drawDepth = -1000; //lower number means higher priority

	private float alpha = 1.0f; //white = 0, black = 1
	private int fadeDir = -1; //-1 fade in : 1 fade out

	void OnGUI()
	{
		// alpha moves fadeSpeed per second in fadeDir's direction, and the clamp keeps it within
		// 0..1.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp01(alpha);
		
		Color newColor = GUI.color;
		newColor.a = alpha;
		GUI.color = newColor;
		
		GUI.depth = drawDepth;
		
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fadeOutTexture);
	}
	
	public void fadeIn()
	{
		fadeDir = -1;
	}
	public void fadeOut()
	{
		fadeDir = 1;
	}
	public void FADEOUTOPENDOOR()
	{
		// -1 is clamped to 0 on the next OnGUI call, so the fade-out starts fully transparent.
		alpha = -1;
		fadeOut();
	}
}
