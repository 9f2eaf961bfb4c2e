/*
 * Enemy that acts only while two external state flags allow it: it faces target inside
 * lookAtDistance and fires from a child named spawnPoint inside attackRange. attack turns elapsed
 * time into four-second buckets, and Shoot fires once per bucket, remembering the last bucket in
 * savedTime.
 */
using System;
using UnityEngine;

[Serializable]
public class TRIPOD_LIGHTHOUSE : MonoBehaviour
{
	public float distance;

	public Transform target;

	public float lookAtDistance;

	public float attackRange;

	public float moveSpeed;

	public float damping;

	private bool isItAttacking;

	public Transform bullitPrefab;

	public float damp;

	public int savedTime;

	public TRIPOD_LIGHTHOUSE()
	{
		lookAtDistance = 20f;
		attackRange = 6.7f;
		moveSpeed = 5f;
		damping = 6f;
		damp = 1f;
	}

	public virtual void Update()
	{
		if (Pause_con_AMMO_GUI_4.SPARA > 1 && ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro == 2)
		{
			distance = Vector3.Distance(target.position, transform.position);
			if (distance < lookAtDistance)
			{
				isItAttacking = false;
				lookAt();
			}
			if (distance < attackRange)
			{
				attack();
			}
		}
	}

	public virtual void lookAt()
	{
		transform.LookAt(target);
		transform.Translate(0f, 0f, 0f);
	}

	public virtual void attack()
	{
		isItAttacking = true;
		transform.LookAt(target);
		transform.Translate(0f, 0f, 0f);
		int seconds = (int)Time.time;
		// Integer division groups the seconds: at Time.time 9.7, 9/4 gives bucket 2, and the next
		// shot waits until time 12 gives bucket 3.
		Shoot(seconds / 4);
	}

	public virtual void Shoot(int seconds)
	{
		// If savedTime is left at 0, nothing fires during the first four seconds of play.
		if (HealthControl.LIVES > 0 && seconds != savedTime)
		{
			Transform instantiatedProjectile = (Transform)UnityEngine.Object.Instantiate(bullitPrefab, transform.Find("spawnPoint").transform.position, Quaternion.identity);
			instantiatedProjectile.gameObject.tag = "enemyProjectile2";
			instantiatedProjectile.rigidbody.AddForce(transform.forward * 500);
			savedTime = seconds;
		}
	}

	public virtual void Main()
	{
	}
}
