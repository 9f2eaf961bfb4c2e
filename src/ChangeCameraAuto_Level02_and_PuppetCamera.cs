/*
 * Opens Level 02 on CAMERA00_LEVEL02. Whenever any collider enters the trigger, it shows
 * CAMERA_PUPPET_LEVEL02 for three seconds. When the wait ends, all six cameras are disabled,
 * CAMERA00_LEVEL02 included.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Level02_and_PuppetCamera : MonoBehaviour
{
  public Camera CAMERA00_LEVEL02;
  public Camera CAMERA01_LEVEL02;
  public Camera CAMERA02_LEVEL02;
  public Camera CAMERA03_LEVEL02;
  public Camera CAMERA04_LEVEL02;
  public Camera CAMERA_PUPPET_LEVEL02;
  public int camera_puppet = 2;

  public virtual void Start()
  {
    CAMERA00_LEVEL02.camera.enabled = true;
    CAMERA01_LEVEL02.camera.enabled = false;
    CAMERA02_LEVEL02.camera.enabled = false;
    CAMERA03_LEVEL02.camera.enabled = false;
    CAMERA04_LEVEL02.camera.enabled = false;
    CAMERA_PUPPET_LEVEL02.camera.enabled = false;
  }

  /// <summary>
  /// Runs as a coroutine for each entry. The first block makes the puppet camera the only enabled
  /// one of the six before the wait starts.
  /// </summary>
  public virtual IEnumerator OnTriggerEnter(Collider hit)
  {
    CAMERA01_LEVEL02.camera.enabled = false;
    CAMERA02_LEVEL02.camera.enabled = false;
    CAMERA03_LEVEL02.camera.enabled = false;
    CAMERA04_LEVEL02.camera.enabled = false;
    CAMERA00_LEVEL02.camera.enabled = false;
    CAMERA_PUPPET_LEVEL02.camera.enabled = true;
    
    // A second entry inside this window starts its own coroutine, whose three-second timer counts
    // from that later entry.
    yield return new WaitForSeconds(3.0f);
    
    CAMERA01_LEVEL02.camera.enabled = false;
    CAMERA02_LEVEL02.camera.enabled = false;
    CAMERA03_LEVEL02.camera.enabled = false;
    CAMERA04_LEVEL02.camera.enabled = false;
    CAMERA00_LEVEL02.camera.enabled = false;
    CAMERA_PUPPET_LEVEL02.camera.enabled = false;
  }
}
