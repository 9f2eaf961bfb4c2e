/*
 * A FILE_02-tagged trigger hit sets static GETFILE02 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile02 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_02 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE02 = 2;

	[NonSerialized]
	public static bool gotHitFile02;

	public AudioSource GETFILE02_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_02" && !gotHitFile02)
		{
			GETFILE02 = 1;
			GETFILE02_AUDIO.Play();
			gotHitFile02 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
