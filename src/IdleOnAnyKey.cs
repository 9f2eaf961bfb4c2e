/*
 * Every frame, cross-fades to the "idle" animation while any key or mouse button is held, and to
 * "Move" otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class IdleOnAnyKey : MonoBehaviour
{
    public virtual void Update()
    {
        if (Input.anyKey)
        {
            animation.CrossFade("idle");
        }
        else
        {
            animation.CrossFade("Move");
        }
    }
}
