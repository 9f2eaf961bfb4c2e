/*
 * A FILE_11-tagged trigger hit sets static GETFILE11 from 2 to 1, plays its clip and destroys the
 * pickup; static gotHitFile11 blocks any repeat.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_FILE_11 : MonoBehaviour
{
	[NonSerialized]
	public static int GETFILE11 = 2;

	[NonSerialized]
	public static bool gotHitFile11;

	public AudioSource GETFILE11_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FILE_11" && !gotHitFile11)
		{
			GETFILE11 = 1;
			GETFILE11_AUDIO.Play();
			gotHitFile11 = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
