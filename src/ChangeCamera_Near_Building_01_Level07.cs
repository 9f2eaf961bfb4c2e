/*
 * Every frame, while two static values held by other scripts allow it, measures how far target is
 * from this object. Within lookAtDistance, lookAt aims the close-up camera at target. Within
 * attackRange, attack switches the six other listed cameras off and the close-up camera on. No
 * code here turns those cameras back on once the switch has happened.
 */
using UnityEngine;

[System.Serializable]
public partial class ChangeCamera_Near_Building_01_Level07 : MonoBehaviour {

	public float distance;
	public Transform target;
	
	/// <summary>
	/// With the defaults of 4 and 3, a distance of 3.5 only aims the camera, while at 2.5 Update
	/// first aims it and then switches to it.
	/// </summary>
	public float lookAtDistance = 4f;
	public float attackRange = 3f;
	public float moveSpeed = 5f;
	public float damping = 6f;

	private bool isItAttacking;
	
	public Camera CAMERA00_LEVEL01;
	public Camera CAMERA01_LEVEL01;
	public Camera CAMERA02_LEVEL01;
	public Camera CAMERA_RUINS_LEVEL01;
	public Camera CAMERA_HOUSE_LEVEL01;
	public Camera CAMERA_FALLING_DOWN;
	public Camera CAMERA_DA_VICINO_LEVEL07;
	
	void  Update (){
	
	// Distance is measured only while SPARA is above 1 and fadeinperlibro equals 2; otherwise
	// it keeps its last value.
	if (Pause_con_AMMO_GUI_4.SPARA>1 && ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro==2) {

		// Both target and this object must exist; the result is stored in the public field, so it
		// is visible in the Inspector.
		distance = Vector3.Distance(target.position, transform.position);

		if (distance < lookAtDistance){
		
		isItAttacking = false;
			lookAt();
		}

		if (distance>lookAtDistance){
		}

		if (distance<attackRange){
		attack();
		}

		if (isItAttacking){
		}

		}
		
	}

	public virtual void lookAt (){
		CAMERA_DA_VICINO_LEVEL07.transform.LookAt(target);
	}

	public virtual void attack (){
		// Update clears this flag just before calling attack whenever both ranges hold, so after a
		// frame the flag is true only if the distance was under attackRange.
		isItAttacking = true;
		CAMERA00_LEVEL01.camera.enabled = false;
		CAMERA01_LEVEL01.camera.enabled = false;
		CAMERA02_LEVEL01.camera.enabled = false;
		CAMERA_RUINS_LEVEL01.camera.enabled = false;
		CAMERA_HOUSE_LEVEL01.camera.enabled = false;
		CAMERA_FALLING_DOWN.camera.enabled = false;
		CAMERA_DA_VICINO_LEVEL07.camera.enabled = true;
	}
	void Main (){}
}
