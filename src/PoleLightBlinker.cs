/*
 * Makes PoleLight flicker by flipping its range every waitingTime seconds in an endless Start
 * coroutine, while a second coroutine switches it off and on. PoleLight must be assigned, since
 * both loops use it on every pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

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
        // One blink loop (off 0.6 s, on 0.6 s) runs beside the range flicker.
        StartCoroutine(PoleLightOnOff());
        while (true)
        {
            // Any range other than normalRange counts as dim, so with the defaults a light that
            // starts at 10 goes 3, 0.5, 3, 0.5 and so on.
            if (PoleLight.range == normalRange)
                PoleLight.range = flRange;
            else
                PoleLight.range = normalRange;
            yield return new WaitForSeconds(waitingTime);
        }
    }

    public virtual IEnumerator PoleLightOnOff()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.6f);
            PoleLight.enabled = false;
            yield return new WaitForSeconds(0.6f);
            PoleLight.enabled = true;
        }
    }

    public virtual void Main()
    {
    }
}
