/*
 * A FILE_09-tagged trigger hit sets static GETFILE09 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile09 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_09 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE09 = 2;

	[NonSerialized]
	public static bool gotHitFile09;

	public AudioSource GETFILE09_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_09" && !gotHitFile09)
		{
			GETFILE09 = 1;
			GETFILE09_AUDIO.Play();
			gotHitFile09 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
