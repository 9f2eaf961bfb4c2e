/*
 * Start uses the same four cameras as the House02 Level08 switcher but makes the opposite pick.
 * CAMERA_RUINS_LEVEL01 stays enabled, and CAMERA_SEGUE_DA_LONTANO_LEVEL07 is turned off.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_House02_Level08_FROM_Room01 : MonoBehaviour
{
  public Camera CAMERA00_LEVEL01;
  public Camera CAMERA01_LEVEL01;
  public Camera CAMERA_SEGUE_DA_LONTANO_LEVEL07;
  public Camera CAMERA_RUINS_LEVEL01;

  public virtual void Start()
  {
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = true;
    CAMERA_SEGUE_DA_LONTANO_LEVEL07.camera.enabled = false;
  }
}
