using System;
using UnityEngine;

/// <summary>
/// On tripod 2: the player's shot kills it, which TRIPOD_KILLED_AND_HIT_GAMEOBJECT_GO_TO_LEVEL36_LAST_ESCAPE
/// waits for.
/// </summary>
[Serializable]
public class TRIPOD_2_KILLED : MonoBehaviour
{
	/// <summary>
	/// 2 while the tripod stands, 1 once it is killed.
	/// </summary>
	[NonSerialized]
	public static int Tripod_2_Killed = 2;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "wormProjectile")
		{
			Tripod_2_Killed = 1;
			UnityEngine.Object.Destroy(hit.gameObject);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
