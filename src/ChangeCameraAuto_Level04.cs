/*
 * The fields are the five Level 02 cameras. Start enables CAMERA04_LEVEL02 and disables the rest,
 * the same pick as the NOKEY02 variant.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Level04 : MonoBehaviour
{
  public Camera CAMERA00_LEVEL02;
  public Camera CAMERA01_LEVEL02;
  public Camera CAMERA02_LEVEL02;
  public Camera CAMERA03_LEVEL02;
  public Camera CAMERA04_LEVEL02;

  public virtual void Start()
  {
    CAMERA00_LEVEL02.camera.enabled = false;
    CAMERA01_LEVEL02.camera.enabled = false;
    CAMERA02_LEVEL02.camera.enabled = false;
    CAMERA03_LEVEL02.camera.enabled = false;
    CAMERA04_LEVEL02.camera.enabled = true;
  }
}
