using System;
using UnityEngine;

/// <summary>
/// On the player: entering the trigger tagged "MOVE_THE_BOY" moves the boy on.
/// </summary>
[Serializable]
public class MOVE_THE_BOY_IN_HUMAN : MonoBehaviour
{
	/// <summary>
	/// 2 until the player reaches the boy's trigger, then 1.
	/// </summary>
	[NonSerialized]
	public static int move_the_boy = 2;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "MOVE_THE_BOY")
		{
			move_the_boy = 1;
		}
	}
}
