/*
 * After the cemetery key flag becomes 1, a TRIPOD-tagged object entering this trigger plays three
 * sounds, sets two static flags other scripts can read, and is destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TRIPOD_VILLA : MonoBehaviour
{
	public AudioSource Tripod_Audio_Horn;

	public AudioSource Tripod_Audio_Step_01;

	public AudioSource Tripod_Audio_Step_02;

	/// <summary>
	/// Starts at 2 and becomes 1 on the first qualifying hit; being static, it is shared by every
	/// instance.
	/// </summary>
	[NonSerialized]
	public static int TripodAttackVilla = 2;

	[NonSerialized]
	public static bool gotHitTripodVilla;

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		if (YOU_GET_CEMETERYKEY.GETCEMETERYKEY == 1 && hit.gameObject.tag == "TRIPOD")
		{
			gotHitTripodVilla = true;
			Tripod_Audio_Horn.Play();
			Tripod_Audio_Step_01.Play();
			Tripod_Audio_Step_02.Play();
			TripodAttackVilla = 1;
			UnityEngine.Object.Destroy(hit.gameObject);
			yield return new WaitForSeconds(15f);
		}
	}

	public virtual void Main()
	{
	}
}
