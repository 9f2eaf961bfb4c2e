/*
 * A FILE_08-tagged trigger hit sets static GETFILE08 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile08 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_08 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE08 = 2;

	[NonSerialized]
	public static bool gotHitFile08;

	public AudioSource GETFILE08_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_08" && !gotHitFile08)
		{
			GETFILE08 = 1;
			GETFILE08_AUDIO.Play();
			gotHitFile08 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
