/*
 * Collects the cemetery key: a CEMETERYKEY-tagged trigger hit sets GETCEMETERYKEY from 2 to 1,
 * which CemeteryKeyGate and TRIPOD_VILLA read, then plays the sound and destroys the pickup.
 */
using System;
using UnityEngine;

[Serializable]
public class YOU_GET_CEMETERYKEY : MonoBehaviour
{
	[NonSerialized]
	public static int GETCEMETERYKEY = 2;

	[NonSerialized]
	public static bool gotHitCemeteryKey;

	public AudioSource CEMETERYKEY_AUDIO;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "CEMETERYKEY" && !gotHitCemeteryKey)
		{
			GETCEMETERYKEY = 1;
			CEMETERYKEY_AUDIO.Play();
			gotHitCemeteryKey = true;
			UnityEngine.Object.Destroy(hit.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
