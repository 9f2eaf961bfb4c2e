/*
 * Plays Attacca when TRIPOD.TripodAttack equals 1, then destroys this GameObject 20 seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Tripod_Start_Attack : MonoBehaviour
{
    public virtual void Update()
    {
        if (TRIPOD.TripodAttack == 1)
        {
            StartCoroutine(Attacca());
        }
    }

    public virtual IEnumerator Attacca()
    {
        animation.Play("Attacca");
        yield return new WaitForSeconds(20f);
        // Destroy takes effect at the end of the frame, so the Stop call below still runs.
        UnityEngine.Object.Destroy(gameObject);
        animation.Stop("Attacca");
    }

    public virtual void Main()
    {
    }
}
