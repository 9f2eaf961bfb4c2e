/*
 * Starts the assigned rain loop AudioSource once, 220 seconds of scaled game time after Start runs
 * as a coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Audio_Rain_Level04_Loop_Start : MonoBehaviour
{
    public AudioSource Audio_Rain_Level04_Loop;

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(220);
        Audio_Rain_Level04_Loop.Play();
    }
}
