/*
 * Forces one starting view: Start disables the five level cameras and enables only
 * CAMERA_FALLING_DOWN. Every field must be assigned, or Start throws at the first empty one.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Dimensione_Alternativa_2 : MonoBehaviour
{
	public Camera CAMERA00_LEVEL01;

	public Camera CAMERA01_LEVEL01;

	public Camera CAMERA02_LEVEL01;

	public Camera CAMERA_RUINS_LEVEL01;

	public Camera CAMERA_HOUSE_LEVEL01;

	public Camera CAMERA_FALLING_DOWN;

	public virtual void Start()
	{
		CAMERA00_LEVEL01.camera.enabled = false;
		CAMERA01_LEVEL01.camera.enabled = false;
		CAMERA02_LEVEL01.camera.enabled = false;
		CAMERA_RUINS_LEVEL01.camera.enabled = false;
		CAMERA_HOUSE_LEVEL01.camera.enabled = false;
		CAMERA_FALLING_DOWN.camera.enabled = true;
	}
}
