/*
 * On a wormProjectile trigger hit, destroys both the projectile and this object, with no explosion
 * effect.
 */
using System;
using UnityEngine;

[Serializable]
public class TurrretCollision_ORIGINALE_LEZIONE_25 : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "wormProjectile")
		{
			UnityEngine.Object.Destroy(hit.gameObject);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
