/*
 * While TRIPOD.TripodAttack equals 1, each frame starts a coroutine that, 2.7 seconds later, sets
 * this object's world Y to 1.4.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CAMERA_SHAKE_TRIPOD : MonoBehaviour
{
    public virtual void Update()
    {
        if (TRIPOD.TripodAttack == 1) StartCoroutine(Camera_Shake());
    }

    public virtual IEnumerator Camera_Shake()
    {
        yield return new WaitForSeconds(2.7f);
        // Vector3 is a struct, so the copy is edited and assigned back, which keeps X and Z
        // unchanged.
        Vector3 position = transform.position;
        position.y = 1.4f;
        transform.position = position;
    }

    public virtual void Main()
    {
    }
}
