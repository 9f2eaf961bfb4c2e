/*
 * On entering a trigger tagged PHONE_RINGS, sets the static gotHit flag and holds
 * GUI_INOURGODSWETRUST at 1 for 0.1 seconds before setting it back to 2.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class IN_OUR_GODS_WE_TRUST : MonoBehaviour
{
	[NonSerialized]
	public static bool gotHit;

	[NonSerialized]
	public static int GUI_INOURGODSWETRUST = 2;

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "PHONE_RINGS")
		{
			gotHit = true;
			GUI_INOURGODSWETRUST = 1;
			yield return new WaitForSeconds(0.1f);
			GUI_INOURGODSWETRUST = 2;
		}
	}

	public virtual void Main()
	{
	}
}
