/*
 * At scene start, CAMERA00_LEVEL02 becomes the only enabled camera of the five. No other method
 * here touches them, so that view stays until another component changes it.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Level02 : MonoBehaviour
{
  public Camera CAMERA00_LEVEL02;
  public Camera CAMERA01_LEVEL02;
  public Camera CAMERA02_LEVEL02;
  public Camera CAMERA03_LEVEL02;
  public Camera CAMERA04_LEVEL02;

  public virtual void Start()
  {
    CAMERA00_LEVEL02.camera.enabled = true;
    CAMERA01_LEVEL02.camera.enabled = false;
    CAMERA02_LEVEL02.camera.enabled = false;
    CAMERA03_LEVEL02.camera.enabled = false;
    CAMERA04_LEVEL02.camera.enabled = false;
  }
}
