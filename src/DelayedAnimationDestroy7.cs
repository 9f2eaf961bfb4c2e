/*
 * Waits 7 seconds, plays the "Take 001" clip on this object's Animation, then destroys the
 * GameObject 7 seconds later, 14 seconds after Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DelayedAnimationDestroy7 : MonoBehaviour
{
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(7);
        animation.playAutomatically = true;
        animation.Play("Take 001");
        yield return new WaitForSeconds(7);
        Destroy(gameObject);
    }
}
