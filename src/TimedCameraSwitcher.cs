/*
 * Runs two independent timed sequences on the six Level 01 cameras. Start cycles through CAMERA01,
 * CAMERA02 and CAMERA00 on a fixed clock. Each trigger entry blanks the first three cameras, then
 * enables CAMERA_FALLING_DOWN after three seconds. Neither coroutine stops the other, so whichever
 * writes last decides the view.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TimedCameraSwitcher : MonoBehaviour 
{
  public Camera CAMERA00_LEVEL01;
  public Camera CAMERA01_LEVEL01;
  public Camera CAMERA02_LEVEL01;
  public Camera CAMERA_RUINS_LEVEL01;
  public Camera CAMERA_HOUSE_LEVEL01;
  public Camera CAMERA_FALLING_DOWN;

  /// <summary>
  /// Unity runs Start as a coroutine. CAMERA01 shows from 0 s, CAMERA02 from 12 s, and CAMERA00
  /// from 24 s onward.
  /// </summary>
  public virtual IEnumerator Start()
  {
    CAMERA01_LEVEL01.camera.enabled = true;
    CAMERA02_LEVEL01.camera.enabled = false;
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = false;
    
    yield return new WaitForSeconds(12.0f);
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA02_LEVEL01.camera.enabled = true;
    
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = false;
    
    yield return new WaitForSeconds(12.0f);
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA02_LEVEL01.camera.enabled = false;
    
    CAMERA00_LEVEL01.camera.enabled = true;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = false;
  }

  public virtual IEnumerator OnTriggerEnter(Collider hit)
  {
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA02_LEVEL01.camera.enabled = false;
    CAMERA00_LEVEL01.camera.enabled = false;
    
    // Example: with an entry at 5 s, the falling camera turns on at 8 s. Start's step at 12 s then
    // disables it again and enables CAMERA02.
    yield return new WaitForSeconds(3.0f);
    
    CAMERA01_LEVEL01.camera.enabled = false;
    CAMERA02_LEVEL01.camera.enabled = false;
    CAMERA00_LEVEL01.camera.enabled = false;
    CAMERA_RUINS_LEVEL01.camera.enabled = false;
    CAMERA_HOUSE_LEVEL01.camera.enabled = false;
    CAMERA_FALLING_DOWN.camera.enabled = true;
  }
}
