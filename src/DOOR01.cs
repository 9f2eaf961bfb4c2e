/*
 * Reacts to the player touching a trigger tagged DOOR01. If YOU_GET_KEY01.GETKEY01 is 1, it plays
 * the open sound, starts a full-screen fade, disables the player's control scripts and loads the
 * next scene. Otherwise it plays the close sound and briefly sets a refusal state.
 */
using System;
using UnityEngine;

[Serializable]
public class DOOR01 : MonoBehaviour
{
	public AudioSource Door_01_Open;

	public AudioSource Door_01_Close;

	[NonSerialized]
	public static bool gotHit;

	[NonSerialized]
	public static int GUI_UsedKeyHouseforDoor01 = 3;

	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	public DOOR01()
	{
		fadeSpeed = 0.3f;
		drawDepth = -1000;
		alpha = 1f;
		fadeDir = -1;
	}

	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so the waits below delay only this
	/// handler.
	/// </summary>
	public virtual System.Collections.IEnumerator OnTriggerEnter(Collider hit)
	{
		if (YOU_GET_KEY01.GETKEY01 == 1)
		{
			if (hit.gameObject.tag == "DOOR01")
			{
				gotHit = true;
				Door_01_Open.Play();
				GUI_UsedKeyHouseforDoor01 = 1;
				FADEOUTOPENDOOR();
				((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = false;
				((Behaviour)GetComponent("PlatformCharacterController")).enabled = false;
				((Behaviour)GetComponent("NormalCharacterMotor")).enabled = false;
				((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled = false;
				((Behaviour)GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN")).enabled = false;
				yield return new WaitForSeconds(2);
				Application.LoadLevel("Prototype_Night_Level02_v17_Telecamera_Alternativa");
			}
		}
		else if (hit.gameObject.tag == "DOOR01")
		{
			gotHit = true;
			Door_01_Close.Play();
			GUI_UsedKeyHouseforDoor01 = 2;
			yield return new WaitForSeconds(0.1f);
			GUI_UsedKeyHouseforDoor01 = 3;
		}
	}

	public virtual void OnGUI()
	{
		// With the constructor's alpha 1 and fadeDir -1, the texture fades from opaque to clear.
		// The clamp keeps alpha between 0 and 1.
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
		// -1 is clamped to 0 on the next OnGUI call, so the fade-out starts from fully
		// transparent.
		alpha = -1f;
		fadeOut();
	}

	public virtual void Main()
	{
	}
}
