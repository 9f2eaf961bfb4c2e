/*
 * A FILE_10-tagged trigger hit sets static GETFILE10 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile10 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_10 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE10 = 2;

	[NonSerialized]
	public static bool gotHitFile10;

	public AudioSource GETFILE10_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_10" && !gotHitFile10)
		{
			GETFILE10 = 1;
			GETFILE10_AUDIO.Play();
			gotHitFile10 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
