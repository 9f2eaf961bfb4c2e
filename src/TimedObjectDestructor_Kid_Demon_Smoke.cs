using UnityEngine;
using System;

[Serializable]
public class TimedObjectDestructor_Kid_Demon_Smoke : MonoBehaviour {
	public virtual void Awake() {
		// Destroys this GameObject timeOut seconds after Awake, and unparents its children first
		// when detachChildren is set, so they survive it.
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
