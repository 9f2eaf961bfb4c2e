/*
 * A FILE_03-tagged trigger hit sets static GETFILE03 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile03 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_03 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE03 = 2;

	[NonSerialized]
	public static bool gotHitFile03;

	public AudioSource GETFILE03_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_03" && !gotHitFile03)
		{
			GETFILE03 = 1;
			GETFILE03_AUDIO.Play();
			gotHitFile03 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
