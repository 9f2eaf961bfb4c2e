/*
 * Sends the player to the foggy forest scene. On entering a trigger tagged "SWORDGATE", it sets
 * the static gotHit flag and starts a fade to fadeOutTexture. It then turns off seven components
 * looked up by name on this GameObject, waits two seconds and loads the level. OnGUI keeps drawing
 * the overlay with the current alpha.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SWORDGATE_FOR_LEVEL_27_FOGGY_FOREST : MonoBehaviour
{
	[NonSerialized]
	public static bool gotHit;

	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	public SWORDGATE_FOR_LEVEL_27_FOGGY_FOREST()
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
			yield return new WaitForSeconds(2f);
			Application.LoadLevel("Prototype_Night_Level27_Foggy_Forest");
		}
	}

	public void OnGUI()
	{
		// Clamp01 holds alpha in 0 to 1, so it stops at full cover or full transparency instead of
		// overshooting.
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
		// The -1 is clamped to 0 by the next OnGUI, so the fade-out always begins from a clear
		// screen.
		alpha = -1f;
		fadeOut();
	}
}
