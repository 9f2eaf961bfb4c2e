using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PoleLightBlinker : MonoBehaviour
{
    public Light PoleLight;

    public float waitingTime;

    public int normalRange;

    public float flRange;

    public PoleLightBlinker()
    {
        waitingTime = 0.05f;
        normalRange = 3;
        flRange = 0.5f;
    }

    public virtual IEnumerator Start()
    {
        while (true)
        {
            if (PoleLight.range == normalRange)
                PoleLight.range = flRange;
            else
                PoleLight.range = normalRange;
            yield return new WaitForSeconds(waitingTime);
            // This runs on every pass, so a new blink (off 0.6 s after the call, on again 0.6 s
            // later) starts every 0.05 s, and the blinks overlap.
            StartCoroutine_Auto(PoleLightOnOff());
        }
    }

    public virtual IEnumerator PoleLightOnOff()
    {
        yield return new WaitForSeconds(0.6f);
        PoleLight.enabled = false;
        yield return new WaitForSeconds(0.6f);
        PoleLight.enabled = true;
    }

    public virtual void Main()
    {
    }
}
