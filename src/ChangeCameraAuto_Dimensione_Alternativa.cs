/*
 * Makes the falling-down camera the only active one of six cameras, once at start and again three
 * seconds after any collider enters this trigger.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ChangeCameraAuto_Dimensione_Alternativa : MonoBehaviour
{
	/// <summary>
	/// All six must be assigned, or Start and the trigger stop partway through.
	/// </summary>
	public Camera CAMERA00_LEVEL01;
	public Camera CAMERA01_LEVEL01;
	public Camera CAMERA02_LEVEL01;
	public Camera CAMERA_RUINS_LEVEL01;
	public Camera CAMERA_HOUSE_LEVEL01;
	public Camera CAMERA_FALLING_DOWN;

	public virtual void Start ()
	{
		CAMERA00_LEVEL01.camera.enabled = false;
		CAMERA01_LEVEL01.camera.enabled = false;
		CAMERA02_LEVEL01.camera.enabled = false;
		CAMERA_RUINS_LEVEL01.camera.enabled = false;
		CAMERA_HOUSE_LEVEL01.camera.enabled = false;
		CAMERA_FALLING_DOWN.camera.enabled = true;
	}

	public virtual IEnumerator OnTriggerEnter ( Collider hit )
	{
		// Unity runs this handler as a coroutine, so the wait does not block. Each entry starts
		// its own delayed switch.
		yield return new WaitForSeconds ( 3 );
		CAMERA00_LEVEL01.camera.enabled = false;
		CAMERA01_LEVEL01.camera.enabled = false;
		CAMERA02_LEVEL01.camera.enabled = false;
		CAMERA_RUINS_LEVEL01.camera.enabled = false;
		CAMERA_HOUSE_LEVEL01.camera.enabled = false;
		CAMERA_FALLING_DOWN.camera.enabled = true;
	}

	public virtual void Main (  )
	{
	}

}
