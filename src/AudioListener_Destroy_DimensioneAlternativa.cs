/*
 * Removes its GameObject 31 seconds after the component starts, using a Start coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class AudioListener_Destroy_DimensioneAlternativa : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(31f);
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
