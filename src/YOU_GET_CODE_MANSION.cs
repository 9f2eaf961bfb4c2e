/*
 * A CODE_MANSION-tagged trigger hit sets the static GETCODEMANSION from 2 to 1, plays the sound
 * and destroys the pickup; the static gotHitCodeMansion lets this happen only once.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_CODE_MANSION : MonoBehaviour
{
	[NonSerialized]
	public static int GETCODEMANSION = 2;

	[NonSerialized]
	public static bool gotHitCodeMansion;

	public AudioSource GETCODEMANSION_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "CODE_MANSION" && !gotHitCodeMansion)
		{
			GETCODEMANSION = 1;
			GETCODEMANSION_AUDIO.Play();
			gotHitCodeMansion = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
