/*
 * Leads into the small-city fog scene. A trigger contact with a collider tagged "SWORDGATE" raises
 * the static gotHit flag and starts a fade-out. It then switches off seven components on this
 * GameObject fetched by name, and loads the level after a two-second wait. The fade itself
 * advances and is drawn inside OnGUI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SWORDGATE_FOR_LEVEL_28_SMALLCITY : MonoBehaviour
{
	[NonSerialized]
	public static bool gotHit;

	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	public SWORDGATE_FOR_LEVEL_28_SMALLCITY()
	{
		this.fadeSpeed = 0.3f;
		this.drawDepth = -1000;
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
			// The fade keeps advancing in OnGUI during this wait, since the coroutine yields
			// rather than blocking.
			yield return new WaitForSeconds(2f);
			Application.LoadLevel("Prototype_Night_Level28_SmallCity_Fog");
		}
	}

	public void OnGUI()
	{
		// With fadeDir 1 and fadeSpeed 0.3, alpha gains 0.3 per second of deltaTime, reaching full
		// cover after about 3.3 s.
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
		// Below zero on purpose: the next clamp resets it to 0, so the fade-out starts from
		// transparent.
		alpha = -1f;
		fadeOut();
	}
}
