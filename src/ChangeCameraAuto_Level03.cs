/*
 * Start enables CAMERA00_LEVEL03 and disables CAMERA01_LEVEL03, and nothing else here changes
 * either camera.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Level03 : MonoBehaviour
{
  public Camera CAMERA00_LEVEL03;
  public Camera CAMERA01_LEVEL03;

  public virtual void Start()
  {
    CAMERA00_LEVEL03.camera.enabled = true;
    CAMERA01_LEVEL03.camera.enabled = false;
  }
}
