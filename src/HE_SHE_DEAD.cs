/*
 * On entering a trigger tagged HE_SHE_DEAD, sets the static gotHit flag and holds GUIHeSheDead at
 * 1 for 0.1 seconds before setting it back to 2.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class HE_SHE_DEAD : MonoBehaviour
{
	[NonSerialized]
	public static bool gotHit;

	[NonSerialized]
	public static int GUIHeSheDead = 2;

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "HE_SHE_DEAD")
		{
			gotHit = true;
			GUIHeSheDead = 1;
			yield return new WaitForSeconds(0.1f);
			GUIHeSheDead = 2;
		}
	}

	public virtual void Main()
	{
	}
}
