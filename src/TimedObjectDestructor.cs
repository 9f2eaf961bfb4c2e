/*
 * Destroys this GameObject timeOut seconds after Awake, and unparents its children first when
 * detachChildren is set, so they outlive it.
 */
using UnityEngine;
using System;

[Serializable]
public class TimedObjectDestructor : MonoBehaviour {
	public virtual void Awake() {
		Invoke ( "DestroyNow", timeOut );
	}
	
	public float timeOut = 1;
	public bool detachChildren = false;

	public virtual void  DestroyNow (){
		if (detachChildren) {
			transform.DetachChildren();
		}
		DestroyObject(gameObject);
	}
 }
