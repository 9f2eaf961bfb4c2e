/*
 * Fades a full-screen texture by stepping its alpha on every GUI pass. A trigger from an
 * enemyProjectile2-tagged object removes a life and plays a sound. At zero lives it fades the
 * overlay in and, after a delay, loads the death scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KID_DEMON_POLYGON_HIT_HUMAN_DARK_CITY_2 : MonoBehaviour
{
	public Texture2D fadeOutTexture;
	public float fadeSpeed;
	public int drawDepth;
	
	private float alpha;
	private int fadeDir;

	[System.NonSerialized]
	public static bool gotHit = false;

	public AudioSource HitByEnemy;

	public KID_DEMON_POLYGON_HIT_HUMAN_DARK_CITY_2()
	{
		fadeSpeed = 0.05f;
		drawDepth = -1000;
		alpha = -1f;
		fadeDir = -1;
	}

	public virtual void OnGUI()
	{
		
		alpha += fadeDir * fadeSpeed * Time.deltaTime;	
		alpha = Mathf.Clamp01(alpha);
		Color color = GUI.color;
		color.a = alpha;
		GUI.color = color;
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
	
	public virtual void FADEOUTDEAD()
	{
		// Resetting to -1 makes the next clamp start from 0, so the overlay always rises from
		// fully transparent whatever its current alpha.
		alpha = -1;
		fadeOut();
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "enemyProjectile2")
		{
			gotHit = true;
			HealthControl.LIVES--;
			HitByEnemy.Play();
		}
		if (hit.gameObject.tag == "enemyProjectile2" && HealthControl.LIVES < 1)
		{
			gotHit = true;
			FADEOUTDEAD();
			yield return new WaitForSeconds(1.8f);
			Application.LoadLevel("Dead Menu - Fallout - Final v2 - City Dark");
		}
	}
	
	public virtual void Main()
	{
	}
}
