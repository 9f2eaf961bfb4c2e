/*
 * Starts the assigned fog loop AudioSource once, 15 seconds of scaled game time after Start runs.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Audio_Fog_Loop_Start : MonoBehaviour
{
    public AudioSource Audio_Fog_Loop;

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(15);
        Audio_Fog_Loop.Play();
    }
}
