/*
 * Sets the Level 01 starting view by enabling CAMERA01_LEVEL01 and disabling the other four. Start
 * runs once, and nothing in this class switches the view again.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Level01 : MonoBehaviour
{
  public Camera CAMERA00_LEVEL01;
  public Camera CAMERA01_LEVEL01;
  public Camera CAMERA02_LEVEL01;
  public Camera CAMERA_RUINS_LEVEL01;
  public Camera CAMERA_HOUSE_LEVEL01;

  public virtual void Start()
  {
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA01_LEVEL01.camera.enabled = true;
    CAMERA02_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
  }
}
