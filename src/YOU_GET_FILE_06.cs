/*
 * A FILE_06-tagged trigger hit sets static GETFILE06 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile06 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_06 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE06 = 2;

	[NonSerialized]
	public static bool gotHitFile06;

	public AudioSource GETFILE06_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_06" && !gotHitFile06)
		{
			GETFILE06 = 1;
			GETFILE06_AUDIO.Play();
			gotHitFile06 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
