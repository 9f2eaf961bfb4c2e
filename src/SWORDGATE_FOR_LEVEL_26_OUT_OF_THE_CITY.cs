/*
 * Same trigger-driven exit as the main sword gate, but with no sword check. Any contact with a
 * collider tagged "SWORDGATE" sets the static gotHit flag and starts a fade-out. It then disables
 * seven components found by name on this GameObject and loads the out-of-the-school scene after
 * one second. OnGUI draws the fade texture full-screen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SWORDGATE_FOR_LEVEL_26_OUT_OF_THE_CITY : MonoBehaviour
{
	[NonSerialized]
	public static bool gotHit;

	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	public SWORDGATE_FOR_LEVEL_26_OUT_OF_THE_CITY()
	{
		this.fadeSpeed = 0.3f;
		this.drawDepth = -1000;
		// Starts fully covered and fading in (fadeDir -1), so the scene opens from the fade
		// texture.
		this.alpha = 1f;
		this.fadeDir = -1;
	}

	public System.Collections.IEnumerator OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "SWORDGATE")
		{
			gotHit = true;
			this.FADEOUTOPENDOOR();
			((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = false;
			((Behaviour)GetComponent("PlatformCharacterController")).enabled = false;
			((Behaviour)GetComponent("NormalCharacterMotor")).enabled = false;
			((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled = false;
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN")).enabled = false;
			((Behaviour)GetComponent("F_FOR_FILEMENU")).enabled = false;
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C")).enabled = false;
			yield return new WaitForSeconds(1f);
			Application.LoadLevel("Prototype_Night_Level26_Out_Of_The_School");
		}
	}

	public void OnGUI()
	{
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
		// Negative so the next OnGUI clamps it to 0 and the fade-out starts from transparent.
		alpha = -1f;
		fadeOut();
	}
}
