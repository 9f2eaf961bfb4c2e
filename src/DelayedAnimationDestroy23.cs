/*
 * Waits 23 seconds, plays the "Take 001" clip on this object's Animation, then destroys the
 * GameObject 23 seconds later, 46 seconds after Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DelayedAnimationDestroy23 : MonoBehaviour
{
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(23);
        animation.playAutomatically = true;
        animation.Play("Take 001");
        yield return new WaitForSeconds(23);
        Destroy(gameObject);
    }
}
