/*
 * Keeps a full-screen fade overlay and counts enemy projectile hits against HealthControl.LIVES.
 * Each trigger tagged enemyProjectile2 takes one life and plays the hit sound. Once lives fall
 * below 1, the overlay starts fading in and scene index 15 loads 1.8 seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class KID_DEMON_POLYGON_HIT_HUMAN : MonoBehaviour
{
	public Texture2D fadeOutTexture;

	public float fadeSpeed;

	public int drawDepth;

	private float alpha;

	private int fadeDir;

	[NonSerialized]
	public static bool gotHit;

	public AudioSource HitByEnemy;

	public KID_DEMON_POLYGON_HIT_HUMAN()
	{
		this.fadeSpeed = 0.05f;
		this.drawDepth = -1000;
		// An alpha of -1 clamps to 0 and fadeDir -1 keeps it there, so the overlay stays invisible
		// until FADEOUTDEAD runs.
		this.alpha = -1f;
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

	public virtual void fadeIn()
	{
		this.fadeDir = -1;
	}

	public virtual void fadeOut()
	{
		this.fadeDir = 1;
	}

	public virtual void FADEOUTDEAD()
	{
		this.alpha = -1;
		this.fadeOut();
	}

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "enemyProjectile2")
		{
			gotHit = true;
			HealthControl.LIVES -= 1;
			this.HitByEnemy.Play();
		}
		if (hit.gameObject.tag == "enemyProjectile2" && HealthControl.LIVES < 1)
		{
			gotHit = true;
			this.FADEOUTDEAD();
			yield return new WaitForSeconds(1.8f);
			Application.LoadLevel(15);
		}
	}

	public virtual void Main()
	{
	}
}
