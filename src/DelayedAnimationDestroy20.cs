/*
 * Waits 20 seconds, plays the "Take 001" clip on this object's Animation, then destroys the
 * GameObject 20 seconds later, 40 seconds after Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DelayedAnimationDestroy20 : MonoBehaviour
{
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(20);
        animation.playAutomatically = true;
        animation.Play("Take 001");
        yield return new WaitForSeconds(20);
        Destroy(gameObject);
    }
}
