/*
 * On touching a trigger tagged TRIPOD, plays the horn and both step sounds and sets the static
 * flags: gotHitTripod to true and TripodAttack from 2 to 1. CameraTests uses that value to start
 * the camera shake.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TRIPOD : MonoBehaviour
{
	public AudioSource Tripod_Audio_Horn;

	public AudioSource Tripod_Audio_Step_01;

	public AudioSource Tripod_Audio_Step_02;

	[NonSerialized]
	public static int TripodAttack = 2;

	[NonSerialized]
	public static bool gotHitTripod;

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		// Destroying the tripod trigger keeps it from starting the attack twice.
		if (hit.gameObject.tag == "TRIPOD")
		{
			gotHitTripod = true;
			Tripod_Audio_Horn.Play();
			Tripod_Audio_Step_01.Play();
			Tripod_Audio_Step_02.Play();
			TripodAttack = 1;
			UnityEngine.Object.Destroy(hit.gameObject);
			yield return new WaitForSeconds(15f);
		}
	}

	public virtual void Main()
	{
	}
}
