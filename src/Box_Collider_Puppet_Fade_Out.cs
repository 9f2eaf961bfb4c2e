/*
 * Publishes a static flag: it becomes 1 four seconds after a CAMERA03_LEVEL02-tagged collider
 * enters this trigger, and 2 at once for any other collider.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Box_Collider_Puppet_Fade_Out : MonoBehaviour
{
    [NonSerialized]
    public static int Puppet_Fade_Out = 2;

    public virtual IEnumerator OnTriggerEnter(Collider hit)
    {
        if (hit.gameObject.tag == "CAMERA03_LEVEL02")
        {
            // If another collider enters during this wait and sets 2, this delayed write
            // overwrites it with 1.
            yield return new WaitForSeconds(4);
            Puppet_Fade_Out = 1;
        }
        else
            Puppet_Fade_Out = 2;
    }

    public virtual void Main()
    {
    }
}
