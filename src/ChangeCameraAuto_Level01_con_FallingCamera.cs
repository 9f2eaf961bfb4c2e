/*
 * Starts Level 01 on CAMERA01_LEVEL01. When any collider enters this object's trigger, it cuts to
 * CAMERA_FALLING_DOWN for three seconds. After that pause all six cameras are left disabled,
 * including the starting one.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Level01_con_FallingCamera : MonoBehaviour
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
    CAMERA01_LEVEL01.camera.enabled = true;
    CAMERA02_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = false;
  }

  /// <summary>
  /// Unity runs this IEnumerator as a coroutine once per trigger entry. Because hit is never
  /// checked, any collider starts the sequence, and overlapping entries run side by side.
  /// </summary>
  public virtual IEnumerator OnTriggerEnter(Collider hit)
  {
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA02_LEVEL01.camera.enabled = false;
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = true;
    
    yield return new WaitForSeconds(3.0f);
    
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA02_LEVEL01.camera.enabled = false;
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = false;
  }
}
