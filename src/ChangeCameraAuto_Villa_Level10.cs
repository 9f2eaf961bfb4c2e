/*
 * On start, leaves only the ruins camera rendering by enabling it and disabling the three other
 * assigned cameras.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeCameraAuto_Villa_Level10 : MonoBehaviour
{
    
    public Camera CAMERA00_LEVEL01;
    public Camera CAMERA01_LEVEL01;
    public Camera CAMERA_SEGUE_DA_LONTANO_LEVEL07;
    public Camera CAMERA_RUINS_LEVEL01;
    
    public virtual void Start()
    {
        // All four camera fields must be assigned before Start runs, since each is dereferenced
        // here.
        CAMERA00_LEVEL01.camera.enabled = false;
        CAMERA01_LEVEL01.camera.enabled = false;
        CAMERA_RUINS_LEVEL01.camera.enabled = true;
        CAMERA_SEGUE_DA_LONTANO_LEVEL07.camera.enabled = false;
    }
    
    public virtual void Main()
    {
    }
}
