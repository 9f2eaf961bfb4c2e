/*
 * Starts on CAMERA00_LEVEL01. When any collider enters the trigger, a timed sequence runs before
 * returning to that view. At each step only one of the six cameras is enabled: CAMERA01 for ten
 * seconds, CAMERA02 for six, then CAMERA00 again.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Level06 : MonoBehaviour
{
  public Camera CAMERA00_LEVEL01;
  public Camera CAMERA01_LEVEL01;
  public Camera CAMERA02_LEVEL01;
  public Camera CAMERA_RUINS_LEVEL01;
  public Camera CAMERA_HOUSE_LEVEL01;
  public Camera CAMERA_FALLING_DOWN;

  public virtual void Start()
  {
    CAMERA00_LEVEL01.camera.enabled = true;
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA02_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = false;
  }

  /// <summary>
  /// This is a coroutine for each entry, with no check on hit. A second entry during the sequence
  /// starts another coroutine, and the two sets of timed steps interleave.
  /// </summary>
  public virtual IEnumerator OnTriggerEnter(Collider hit)
  {
    CAMERA01_LEVEL01.camera.enabled = true;
    CAMERA02_LEVEL01.camera.enabled = false;
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = false;
    
    yield return new WaitForSeconds(10.0f);
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA02_LEVEL01.camera.enabled = true;
    
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = false;
    
    // Sixteen seconds after entry (10 + 6), the view returns to CAMERA00_LEVEL01, the same state
    // Start set.
    yield return new WaitForSeconds(6.0f);
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA02_LEVEL01.camera.enabled = false;
    
    CAMERA00_LEVEL01.camera.enabled = true;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = false;
  }
}
