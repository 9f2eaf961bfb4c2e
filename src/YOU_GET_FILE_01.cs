/*
 * A FILE_01-tagged trigger hit sets static GETFILE01 from 2 to 1, plays the clip and destroys the
 * pickup; static gotHitFile01 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_01 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE01 = 2;

	[NonSerialized]
	public static bool gotHitFile01;

	public AudioSource GETFILE01_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_01" && !gotHitFile01)
		{
			GETFILE01 = 1;
			GETFILE01_AUDIO.Play();
			gotHitFile01 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
