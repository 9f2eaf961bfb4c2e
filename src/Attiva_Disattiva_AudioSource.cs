/*
 * Mutes this object's AudioSource on a key press and restores it on the next press of the same
 * key, for the keys c, f and m, while Pause_con_AMMO_GUI_4.SPARA equals 2. Update starts all three
 * coroutines every frame in that state. Each coroutine reads GetKeyDown for its own key and acts
 * only when the other two flags are false. So only one key's mute can be active at a time, and
 * only that key can undo it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Attiva_Disattiva_AudioSource : MonoBehaviour
{
    /// <summary>
    /// Set while the c key holds the source muted; the f and m coroutines check it and do nothing
    /// while it is true.
    /// </summary>
    public bool controls_audio_c;
    public bool controls_audio_f;
    public bool controls_audio_m;

    public virtual void Update()
    {
        if (Pause_con_AMMO_GUI_4.SPARA == 2)
        {
            StartCoroutine(AttivaAudioPassiC());
            StartCoroutine(AttivaAudioPassiF());
            StartCoroutine(AttivaAudioPassiM());
        }
    }

    public virtual IEnumerator AttivaAudioPassiC()
    {
        if (Pause_con_AMMO_GUI_4.SPARA == 2 && !controls_audio_f && !controls_audio_m)
        {
            if (Input.GetKeyDown("c"))
            {
                if (!controls_audio_c)
                {
                    controls_audio_c = true;
                    audio.volume = 0f;
                }
                else
                {
                    // Unmute path: near-zero volume for one second, then the working volume 0.04.
                    // The flag stays true through the wait, so f and m stay blocked until it
                    // clears.
                    audio.volume = 0.00000001f;
                    yield return new WaitForSeconds(1);
                    audio.volume = 0.04f;
                    controls_audio_c = false;
                }
            }
        }
    }

    public virtual IEnumerator AttivaAudioPassiF()
    {
        if (Pause_con_AMMO_GUI_4.SPARA == 2 && !controls_audio_c && !controls_audio_m)
        {
            if (Input.GetKeyDown("f"))
            {
                if (!controls_audio_f)
                {
                    controls_audio_f = true;
                    audio.volume = 0f;
                }
                else
                {
                    // Same one-second restore as the c key, ending at volume 0.04 before the f
                    // flag clears.
                    audio.volume = 0.00000001f;
                    yield return new WaitForSeconds(1);
                    audio.volume = 0.04f;
                    controls_audio_f = false;
                }
            }
        }
    }

    public virtual IEnumerator AttivaAudioPassiM()
    {
        if (Pause_con_AMMO_GUI_4.SPARA == 2 && !controls_audio_f && !controls_audio_c)
        {
            if (Input.GetKeyDown("m"))
            {
                if (!controls_audio_m)
                {
                    controls_audio_m = true;
                    audio.volume = 0f;
                }
                else
                {
                    // Same one-second restore as the c key, ending at volume 0.04 before the m
                    // flag clears.
                    audio.volume = 0.00000001f;
                    yield return new WaitForSeconds(1);
                    audio.volume = 0.04f;
                    controls_audio_m = false;
                }
            }
        }
    }
}
