/*
 * A FILE_04-tagged trigger hit sets static GETFILE04 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile04 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_04 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE04 = 2;

	[NonSerialized]
	public static bool gotHitFile04;

	public AudioSource GETFILE04_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_04" && !gotHitFile04)
		{
			GETFILE04 = 1;
			GETFILE04_AUDIO.Play();
			gotHitFile04 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
