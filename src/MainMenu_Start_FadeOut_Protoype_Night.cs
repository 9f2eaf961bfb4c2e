/*
 * Clicking the Start object plays a sound, locks the cursor and fades toward the texture. One
 * second later it sets MenuFadeOutAudio to 1, and two seconds after that it unlocks the cursor and
 * loads build index 2. Hovering tints the object red, and leaving the object sets the tint back to
 * white.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The main menu's Start button: a click fades to black, fades the music and loads the first level.
/// </summary>
[Serializable]
public class MainMenu_Start_FadeOut_Protoype_Night : MonoBehaviour
{
	public AudioSource mySound;

	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	[NonSerialized]
	public static int MenuFadeOutAudio;

	public MainMenu_Start_FadeOut_Protoype_Night()
	{
		this.fadeSpeed = 0.3f;
		this.drawDepth = -1000;
		this.alpha = 1f;
		this.fadeDir = -1;
	}

	public virtual void Start()
	{
		// The static flag survives scene loads, so it is put back to 0 whenever this menu starts.
		MenuFadeOutAudio = 0;
	}

	public virtual void OnGUI()
	{
		this.alpha += this.fadeDir * this.fadeSpeed * Time.deltaTime;
		this.alpha = Mathf.Clamp01(this.alpha);
		Color color = GUI.color;
		color.a = this.alpha;
		GUI.color = color;
		GUI.depth = this.drawDepth;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), this.fadeOutTexture);
	}

	public virtual IEnumerator MyWaitFunction(float delay)
	{
		float timer = Time.time + delay;
		while (Time.time < timer)
		{
			yield return null;
		}
	}

	public virtual void OnMouseEnter()
	{
		this.renderer.material.color = Color.red;
	}

	public virtual void OnMouseExit()
	{
		this.renderer.material.color = Color.white;
	}

	public virtual IEnumerator OnMouseUp()
	{
		this.mySound.Play();
		// Starting from -1, the first OnGUI clamps the alpha to 0. With fadeSpeed 0.3 it is about
		// 0.3 when the flag is raised and about 0.9 when the level loads.
		this.alpha = -1;
		this.fadeOut();
		Screen.lockCursor = true;
		yield return this.StartCoroutine(this.MyWaitFunction(1));
		// After one second the flag is raised to 1, two seconds before the level loads.
		MenuFadeOutAudio = 1;
		yield return this.StartCoroutine(this.MyWaitFunction(2));
		Screen.lockCursor = false;
		// This loads build index 2 by number, not the index after the current level.
		Application.LoadLevel(2);
	}

	public virtual void fadeIn()
	{
		this.fadeDir = -1;
	}

	public virtual void fadeOut()
	{
		this.fadeDir = 1;
	}

	public virtual void Main()
	{
	}
}
