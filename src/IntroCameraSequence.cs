/*
 * Runs a timed intro that cuts between three level cameras behind a full-screen fade. Start is a
 * coroutine that enables one camera at a time and calls fadeOut or fadeIn to flip fadeDir, while
 * OnGUI reads fadeDir each GUI call to move alpha and redraw the fade texture.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class IntroCameraSequence : MonoBehaviour
{
	public Camera CAMERA00_LEVEL01;

	public Camera CAMERA01_LEVEL01;

	public Camera CAMERA02_LEVEL01;

	public Camera CAMERA_RUINS_LEVEL01;

	public Camera CAMERA_HOUSE_LEVEL01;

	public Camera CAMERA_FALLING_DOWN;

	public Texture2D fadeOutTexture;

	/// <summary>
	/// Alpha change per second; at 0.2 a full fade from 1 to 0 takes five seconds, matching the
	/// five-second waits in Start.
	/// </summary>
	public float fadeSpeed = 0.2f;

	public int drawDepth = -1000;

	private float alpha = 1.0f;

	private int fadeDir = -1;
	
	public virtual IEnumerator Start()
	{
		// Starting fully opaque makes the first camera appear out of black.
		alpha = 1;
		fadeIn();
		CAMERA01_LEVEL01.camera.enabled = true;
		CAMERA02_LEVEL01.camera.enabled = false;
		CAMERA00_LEVEL01.camera.enabled = false;
		CAMERA_RUINS_LEVEL01.camera.enabled = false;
		CAMERA_HOUSE_LEVEL01.camera.enabled = false;
		CAMERA_FALLING_DOWN.camera.enabled = false;
		yield return new WaitForSeconds(6);
		fadeOut();
		yield return new WaitForSeconds(5);
		fadeIn();
		CAMERA01_LEVEL01.camera.enabled = false;
		CAMERA02_LEVEL01.camera.enabled = true;
		CAMERA00_LEVEL01.camera.enabled = false;
		CAMERA_RUINS_LEVEL01.camera.enabled = false;
		CAMERA_HOUSE_LEVEL01.camera.enabled = false;
		CAMERA_FALLING_DOWN.camera.enabled = false;
		yield return new WaitForSeconds(5.5f);
		fadeOut();
		yield return new WaitForSeconds(5);
		fadeIn();
		CAMERA01_LEVEL01.camera.enabled = false;
		CAMERA02_LEVEL01.camera.enabled = false;
		CAMERA00_LEVEL01.camera.enabled = true;
		CAMERA_RUINS_LEVEL01.camera.enabled = false;
		CAMERA_HOUSE_LEVEL01.camera.enabled = false;
		CAMERA_FALLING_DOWN.camera.enabled = false;
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		yield break;
	}
	
	public virtual void OnGUI()
	{
		alpha += (fadeDir * fadeSpeed) * Time.deltaTime;
		// Clamping lets alpha rest at 0 or 1 until fadeDir flips.
		alpha = Mathf.Clamp01(alpha);
		GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, alpha);
		// Lower depth draws above other OnGUI output, so -1000 keeps the fade on top.
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
	}
	
	public virtual void fadeIn()
	{
		fadeDir = -1;
	}
	
	public virtual void fadeOut()
	{
		fadeDir = 1;
	}
	
	public virtual IEnumerator FadeInOutTime()
	{
		// From alpha 0 at speed 0.2, one second reaches only about 0.2 before fading back in.
		fadeOut();
		yield return new WaitForSeconds(1);
		fadeIn();
	}

	public virtual void Main()
	{
	}
}
