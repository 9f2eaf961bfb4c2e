/*
 * Starts Level 03 on CAMERA00_LEVEL03. When a collider with one of the two camera-name tags enters
 * the trigger, it moves and turns Camera.main; any other tag does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Level03_CAMERA_ROTATION_ALWAYS : MonoBehaviour
{
  public Camera CAMERA00_LEVEL03;
  public Camera CAMERA01_LEVEL03;

  public virtual void Start()
  {
    CAMERA00_LEVEL03.camera.enabled = true;
    CAMERA01_LEVEL03.camera.enabled = false;
  }

  public virtual void OnTriggerEnter(Collider hit)
  {
    if (hit.gameObject.tag == "CAMERA00_LEVEL03") {
      Camera.main.transform.position = new Vector3(-1.131754f, 3.433372f, -5.799987f);
      // The *= adds yaw on top of the current rotation. Two entries therefore turn the camera 180
      // degrees in total.
      Camera.main.transform.rotation *= Quaternion.Euler(0, 90, 0);

    }
    else if (hit.gameObject.tag == "CAMERA01_LEVEL03") {
      Camera.main.transform.position = new Vector3(-2.219364f, 3.438052f, -8.187768f);
      Camera.main.transform.rotation *= Quaternion.Euler(0, 180, 0);
    }
  }
}
