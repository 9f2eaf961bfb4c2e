/*
 * When a wormProjectile-tagged collider enters this trigger, destroys the projectile, spawns both
 * explosion prefabs at this object's position, then destroys this object.
 */
using System;
using UnityEngine;

[Serializable]
public class TurrretCollision : MonoBehaviour
{
	public Transform explosion;

	public Transform explosion2;

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "wormProjectile")
		{
			UnityEngine.Object.Destroy(hit.gameObject);
			UnityEngine.Object.Instantiate(explosion, gameObject.transform.position, Quaternion.identity);
			UnityEngine.Object.Instantiate(explosion2, gameObject.transform.position, Quaternion.identity);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
