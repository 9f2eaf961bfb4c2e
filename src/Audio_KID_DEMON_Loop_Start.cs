/*
 * Starts the assigned AudioSource once, 18.46 seconds of scaled game time after Start runs as a
 * coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Audio_KID_DEMON_Loop_Start : MonoBehaviour
{
    public AudioSource Audio_Kid_Demon_Loop;

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(18.46f);
        Audio_Kid_Demon_Loop.Play();
    }
}
