/*
 * Draws a full-screen texture that fades from opaque to clear, and acts as a clickable menu item
 * that turns red under the mouse. A click restarts the fade toward opaque, then either quits at
 * once or plays a sound and loads scene index 2 after three seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class MainMenu_FadeOut_Lock_Prototype : MonoBehaviour
{
	public bool isQuitButton;

	public AudioSource mySound;

	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	public MainMenu_FadeOut_Lock_Prototype()
	{
		this.fadeSpeed = 0.3f;
		this.drawDepth = -1000;
		this.alpha = 1f;
		this.fadeDir = -1;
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
		// Checks Time.time once per frame, so the wait ends on the first frame at or after the
		// deadline.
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
		if (this.isQuitButton)
		{
			this.alpha = -1;
			this.fadeOut();
			Application.Quit();
		}
		else
		{
			this.mySound.Play();
			this.alpha = -1;
			this.fadeOut();
			// Rising from 0 at 0.3 alpha per second, the overlay reaches about 0.9 when this
			// three-second wait ends.
			yield return this.StartCoroutine(this.MyWaitFunction(3f));
			Application.LoadLevel(2);
		}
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
