/*
 * Counts myTimer down from 13 in FixedUpdate. Once it reaches zero, mySound plays whenever the
 * Jump button is held and the sound is not already playing.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Audio_Salto : MonoBehaviour
{
    public float myTimer;
    public AudioSource mySound;

    public Audio_Salto()
    {
        myTimer = 13f;
    }

    public virtual IEnumerator MyWaitFunction(float delay)
    {
        // Yields once per frame until delay seconds of Time.time have passed since the call.
        float timer = Time.time + delay;
        while (Time.time < timer)
        {
            yield return null;
        }
    }

    public virtual void FixedUpdate()
    {
        myTimer -= Time.deltaTime;
        // Once expired, the sound plays through and starts again while Jump is held.
        if (!(myTimer > 0) && Input.GetButton("Jump") && !mySound.isPlaying)
        {
            mySound.Play();
        }
    }
}
