/*
 * Sends the player to the Prototype_Night_Level36_Last_Escape scene once both tripod kill flags
 * equal 1 and this object then enters a SWORDGATE-tagged trigger. Update arms go_to_last_escape.
 * The trigger handler starts the fade to opaque, switches off seven components on this GameObject,
 * waits three seconds and loads the scene. OnGUI draws the full-screen texture on every GUI call,
 * with its alpha driven by fadeDir.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TRIPOD_KILLED_AND_HIT_GAMEOBJECT_GO_TO_LEVEL36_LAST_ESCAPE : MonoBehaviour
{
	public int go_to_last_escape;

	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	public TRIPOD_KILLED_AND_HIT_GAMEOBJECT_GO_TO_LEVEL36_LAST_ESCAPE()
	{
		go_to_last_escape = 2;
		fadeSpeed = 0.3f;
		drawDepth = -1000;
		alpha = 1f;
		fadeDir = -1;
	}

	public virtual void Start()
	{
		go_to_last_escape = 2;
	}

	public virtual void Update()
	{
		// Both static flags must equal 1; until then go_to_last_escape stays at 2 and SWORDGATE
		// hits do nothing.
		if (TRIPOD_1_KILLED.Tripod_1_Killed == 1 && TRIPOD_2_KILLED.Tripod_2_Killed == 1)
		{
			GO_TO_LEVEL_36();
		}
	}

	public virtual void GO_TO_LEVEL_36()
	{
		go_to_last_escape = 1;
	}

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "SWORDGATE" && go_to_last_escape == 1)
		{
			// The seven components are looked up by type name on this same GameObject.
			FADEOUTOPENDOOR();
			((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = false;
			((Behaviour)GetComponent("PlatformCharacterController")).enabled = false;
			((Behaviour)GetComponent("NormalCharacterMotor")).enabled = false;
			((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled = false;
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN")).enabled = false;
			((Behaviour)GetComponent("F_FOR_FILEMENU")).enabled = false;
			((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C")).enabled = false;
			// OnTriggerEnter returns IEnumerator, so Unity runs it as a coroutine; the wait leaves
			// the fade-out time to cover the screen before the load.
			yield return new WaitForSeconds(3f);
			go_to_last_escape = 2;
			Application.LoadLevel("Prototype_Night_Level36_Last_Escape");
		}
	}

	public virtual void OnGUI()
	{
		// Alpha moves 0.3 per second of frame time toward clear (fadeDir -1) or opaque (1), so
		// from 1 it clears in about 3.3 s, or sooner when OnGUI runs several times a frame.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp01(alpha);
		Color color = GUI.color;
		color.a = alpha;
		GUI.color = color;
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), fadeOutTexture);
	}

	public virtual void fadeIn()
	{
		fadeDir = -1;
	}

	public virtual void fadeOut()
	{
		fadeDir = 1;
	}

	public virtual void FADEOUTOPENDOOR()
	{
		// The first OnGUI step clamps -1 up to 0, so the fade-out starts from fully transparent
		// whatever alpha was before.
		alpha = -1f;
		fadeOut();
	}

	public virtual void Main()
	{
	}
}
