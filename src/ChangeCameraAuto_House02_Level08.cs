/*
 * Start enables CAMERA_SEGUE_DA_LONTANO_LEVEL07 and disables the other three assigned cameras.
 * This choice is made once and nothing here revisits it.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_House02_Level08 : MonoBehaviour
{
  public Camera CAMERA00_LEVEL01;
  public Camera CAMERA01_LEVEL01;
  public Camera CAMERA_SEGUE_DA_LONTANO_LEVEL07;
  public Camera CAMERA_RUINS_LEVEL01;

  public virtual void Start()
  {
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_SEGUE_DA_LONTANO_LEVEL07.camera.enabled = true;
  }
}
