/*
 * Works like TRIPOD for a trigger tagged TRIPOD_2, but keeps its own statics, gotHitTripod2 and
 * TripodAttack2, so the two tripods are tracked apart. Being static, the values are shared by
 * every instance and are set only by their initializers and this handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TRIPOD_2 : MonoBehaviour
{
	public AudioSource Tripod_Audio_Horn;

	public AudioSource Tripod_Audio_Step_01;

	public AudioSource Tripod_Audio_Step_02;

	[NonSerialized]
	public static int TripodAttack2 = 2;

	[NonSerialized]
	public static bool gotHitTripod2;

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		// Destroying the tripod trigger keeps it from starting the attack twice.
		if (hit.gameObject.tag == "TRIPOD_2")
		{
			gotHitTripod2 = true;
			Tripod_Audio_Horn.Play();
			Tripod_Audio_Step_01.Play();
			Tripod_Audio_Step_02.Play();
			TripodAttack2 = 1;
			UnityEngine.Object.Destroy(hit.gameObject);
			yield return new WaitForSeconds(15f);
		}
	}

	public virtual void Main()
	{
	}
}
