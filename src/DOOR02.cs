/*
 * Does the same as DOOR01, but for a trigger tagged DOOR02_LEVEL_02 and YOU_GET_KEY02.GETKEY02. It
 * waits three seconds before loading its scene.
 */
using System;
using UnityEngine;

[Serializable]
public class DOOR02 : MonoBehaviour
{
	public AudioSource Door_02_Open;

	public AudioSource Door_02_Close;

	[NonSerialized]
	public static bool gotHit;

	[NonSerialized]
	public static int GUI_UsedKeyHouseforDoor02 = 3;

	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	public DOOR02()
	{
		fadeSpeed = 0.3f;
		drawDepth = -1000;
		alpha = 1f;
		fadeDir = -1;
	}

	public virtual System.Collections.IEnumerator OnTriggerEnter(Collider hit)
	{
		// Key and tag are checked together, so a touch without the key falls through to the
		// refusal branch.
		if (YOU_GET_KEY02.GETKEY02 == 1 && hit.gameObject.tag == "DOOR02_LEVEL_02")
		{
			gotHit = true;
			((Behaviour)GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4")).enabled = false;
			((Behaviour)GetComponent("PlatformCharacterController")).enabled = false;
			((Behaviour)GetComponent("NormalCharacterMotor")).enabled = false;
			((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled = false;
			Door_02_Open.Play();
			GUI_UsedKeyHouseforDoor02 = 1;
			FADEOUTOPENDOOR();
			yield return new WaitForSeconds(3f);
			Application.LoadLevel("Prototype_Night_Level06_v02");
		}
		else if (hit.gameObject.tag == "DOOR02_LEVEL_02")
		{
			gotHit = true;
			Door_02_Close.Play();
			GUI_UsedKeyHouseforDoor02 = 2;
			yield return new WaitForSeconds(0.1f);
			GUI_UsedKeyHouseforDoor02 = 3;
		}
	}

	public virtual void OnGUI()
	{
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp01(alpha);
		Color color = GUI.color;
		color.a = alpha;
		GUI.color = color;
		// A drawDepth of -1000 is a low GUI depth, so Unity draws this texture over GUI drawn at
		// higher depths.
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
		// Jumping below 0 means the fade always restarts from transparent, even if an earlier fade
		// had left alpha higher.
		alpha = -1f;
		fadeOut();
	}

	public virtual void Main()
	{
	}
}
