/*
 * Makes the attached Light flicker by switching its range between normalRange and flRange after
 * each waitingTime pause, looping for as long as the component runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class LightFlickerThree : MonoBehaviour
{
    public float waitingTime;

    public int normalRange;

    public float flRange;

    /// <summary>
    /// The defaults give a 0.05 s switch between range 3 and 0.5, and serialized Inspector values
    /// override them.
    /// </summary>
    public LightFlickerThree()
    {
        waitingTime = 0.05f;
        normalRange = 3;
        flRange = 0.5f;
    }

    public virtual IEnumerator Start()
    {
        while (true)
        {
            // A starting range that differs from normalRange is set to normalRange on the first
            // pass.
            if (light.range == normalRange)
                light.range = flRange;
            else
                light.range = normalRange;
            yield return new WaitForSeconds(waitingTime);
        }
    }

    public virtual void Main()
    {
    }
}
