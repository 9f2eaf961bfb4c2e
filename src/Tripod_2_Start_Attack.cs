/*
 * Plays Attacca when TRIPOD_2.TripodAttack2 equals 1, then destroys this GameObject 20 seconds
 * later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tripod_2_Start_Attack : MonoBehaviour
{
    public virtual void Update()
    {
        // Checked each frame; every frame the flag is 1 starts another coroutine.
        if (TRIPOD_2.TripodAttack2 == 1)
        {
            StartCoroutine(Attacca2());
        }
    }

    public virtual IEnumerator Attacca2()
    {
        animation.Play("Attacca");
        yield return new WaitForSeconds(20f);
        UnityEngine.Object.Destroy(gameObject);
        animation.Stop("Attacca");
    }

    public virtual void Main()
    {
    }
}
