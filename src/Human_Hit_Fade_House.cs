/*
 * Each trigger entry overwrites the static Fade_House_Hit flag, setting it to 1 if the collider is
 * tagged FADE_HOUSE and to 2 otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class Human_Hit_Fade_House : MonoBehaviour
{
	[NonSerialized]
	public static int Fade_House_Hit = 2;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "FADE_HOUSE")
		{
			Fade_House_Hit = 1;
		}
		else
		{
			Fade_House_Hit = 2;
		}
	}

	public virtual void Main()
	{
	}
}
