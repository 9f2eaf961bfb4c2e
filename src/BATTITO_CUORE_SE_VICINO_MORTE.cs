/*
 * Plays the heartbeat AudioSource when any collider enters this trigger while HealthControl.LIVES
 * equals 1, and stops it and clears looping every frame while LIVES is above 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class BATTITO_CUORE_SE_VICINO_MORTE : MonoBehaviour
{
    public AudioSource Battito_Cuore;

    [NonSerialized]
    public static bool Battito_Cuore_Attivo;

    public virtual void OnTriggerEnter(Collider hit)
    {
        if (!Battito_Cuore_Attivo && HealthControl.LIVES == 1) Funzione_Battito_Cuore();
    }

    public virtual IEnumerator Start()
    {
        while (true)
        {
            if (HealthControl.LIVES > 1)
            {
                Battito_Cuore_Attivo = false;
                Battito_Cuore.Stop();
                Battito_Cuore.loop = false;
            }
            yield return null;
        }
    }

    public virtual void Funzione_Battito_Cuore()
    {
        Battito_Cuore_Attivo = true;
        Battito_Cuore.Play();
    }

    public virtual void Main()
    {
    }
}
