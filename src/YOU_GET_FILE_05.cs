/*
 * A FILE_05-tagged trigger hit sets static GETFILE05 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile05 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_05 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE05 = 2;

	[NonSerialized]
	public static bool gotHitFile05;

	public AudioSource GETFILE05_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_05" && !gotHitFile05)
		{
			GETFILE05 = 1;
			GETFILE05_AUDIO.Play();
			gotHitFile05 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
