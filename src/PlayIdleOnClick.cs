/*
 * Plays the "idle" animation when the mouse is pressed on this object's collider.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayIdleOnClick : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        animation.Play("idle");
    }
}
