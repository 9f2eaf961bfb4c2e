/*
 * A FILE_07-tagged trigger hit sets static GETFILE07 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile07 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_07 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE07 = 2;

	[NonSerialized]
	public static bool gotHitFile07;

	public AudioSource GETFILE07_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_07" && !gotHitFile07)
		{
			GETFILE07 = 1;
			GETFILE07_AUDIO.Play();
			gotHitFile07 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
