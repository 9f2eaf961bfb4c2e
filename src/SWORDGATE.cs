/*
 * Reacts to this object's trigger touching a collider tagged "SWORDGATE". If
 * YOU_GET_THE_SWORD.GETTHESWORD is 1, it plays the open sound, fades to fadeOutTexture, disables
 * seven components found by name on this GameObject, and loads the next scene after two seconds.
 * Otherwise it plays the close sound. OnGUI draws the fade on every GUI call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SWORDGATE : MonoBehaviour
{
	public AudioSource Sword_Gate_Open;

	public AudioSource Sword_Gate_Close;

	[NonSerialized]
	public static bool gotHit;

	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	/// <summary>
	/// Starts at 3. It is set to 1 when the gate opens, and to 2 for 0.1 s on a refused contact.
	/// </summary>
	[NonSerialized]
	public static int GUI_UsedTheSwordforSwordGate = 3;

	public SWORDGATE()
	{
		this.fadeSpeed = 0.3f;
		this.drawDepth = -1000;
		this.alpha = 1f;
		this.fadeDir = -1;
	}

	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator, so the waits below work.
	/// </summary>
	public System.Collections.IEnumerator OnTriggerEnter(Collider hit)
	{
		if (YOU_GET_THE_SWORD.GETTHESWORD == 1)
		{
			if (hit.gameObject.tag == "SWORDGATE")
			{
				gotHit = true;
				this.Sword_Gate_Open.Play();
				GUI_UsedTheSwordforSwordGate = 1;
				this.FADEOUTOPENDOOR();
				((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = false;
				((Behaviour)GetComponent("PlatformCharacterController")).enabled = false;
				((Behaviour)GetComponent("NormalCharacterMotor")).enabled = false;
				((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled = false;
				((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN")).enabled = false;
				((Behaviour)GetComponent("F_FOR_FILEMENU")).enabled = false;
				((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C")).enabled = false;
				yield return new WaitForSeconds(2f);
				Application.LoadLevel("Prototype_Night_Big_Puppet");
			}
		}
		else if (hit.gameObject.tag == "SWORDGATE")
		{
			gotHit = true;
			this.Sword_Gate_Close.Play();
			GUI_UsedTheSwordforSwordGate = 2;
			yield return new WaitForSeconds(0.1f);
			GUI_UsedTheSwordforSwordGate = 3;
		}
	}

	public void OnGUI()
	{
		// Alpha moves by fadeSpeed per second of deltaTime in fadeDir's direction. At 0.3, a full
		// fade takes about 3.3 s.
		this.alpha += this.fadeDir * this.fadeSpeed * Time.deltaTime;
		this.alpha = Mathf.Clamp01(this.alpha);
		Color color = GUI.color;
		color.a = this.alpha;
		GUI.color = color;
		GUI.depth = this.drawDepth;
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), this.fadeOutTexture);
	}

	public void Main()
	{
	}

	public void fadeIn()
	{
		this.fadeDir = -1;
	}

	public void fadeOut()
	{
		this.fadeDir = 1;
	}

	public void FADEOUTOPENDOOR()
	{
		// Any value below zero clamps to 0 at the next OnGUI, so the fade-out always restarts from
		// transparent.
		alpha = -1f;
		fadeOut();
	}
}
