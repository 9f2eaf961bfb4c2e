/*
 * Spawns a projectile from this object's "spawnPoint" child at most once per whole second of game
 * time, and only while HealthControl.LIVES is positive; Update gates on two static flags, lookAt
 * turns Time.time into a whole second, and Shoot compares that second with savedTime.
 */
using UnityEngine;
using System;

[Serializable]
public class ASCIA_ATTACK : MonoBehaviour {
	public float distance;
	public Transform target;
	public float lookAtDistance = 15.0f;
	public Transform bullitPrefab;
	public float damp = 1.0f;
	public int savedTime;

	public virtual void  Update (){
		// Fires at most once per whole second of game time while SPARA exceeds 1 and fadeinperlibro is 2.
		if (Pause_con_AMMO_GUI_4.SPARA > 1) {
			if (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro == 2) {
				lookAt();
			}

		}
	}

	public virtual void  lookAt (){

		transform.Translate(0, 0, 0);

		// The cast truncates, so Time.time values of 3.2 and 3.9 both give 3, and only the first
		// of those frames fires.
		var seconds = (int)Time.time;

		Shoot ( seconds );
	}

	public virtual void  Shoot ( int seconds  ){



				if (HealthControl.LIVES > 0 && seconds != savedTime) {

						Transform instantiatedProjectile2 = (Transform)Instantiate(bullitPrefab, transform.Find ("spawnPoint").transform.position, Quaternion.identity);

						instantiatedProjectile2.gameObject.tag = "enemyProjectile2";

						instantiatedProjectile2.rigidbody.AddForce (transform.forward * 10);

						// Storing the second that fired blocks any further shot until the
						// truncated time changes.
						savedTime = seconds;
				}



	}
}
