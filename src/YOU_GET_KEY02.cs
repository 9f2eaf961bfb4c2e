/*
 * Sets static flags on entering a KEY02 trigger, then plays the assigned sound and destroys the
 * key.
 */
using UnityEngine;
[System.Serializable]
public class YOU_GET_KEY02 : MonoBehaviour
{
    /// <summary>
    /// Set on pickup and never cleared anywhere in this class.
    /// </summary>
    [System.NonSerialized]
    public static bool gotHit = false;
    public AudioSource GETKEY02_AUDIO;
    [System.NonSerialized]
    public static int GETKEY02 = 2;
    public virtual void  OnTriggerEnter(Collider hit)
    {
        if (hit.gameObject.tag == "KEY02")
        {
            gotHit = true;
            GETKEY02 = 1;
            GETKEY02_AUDIO.Play();
            Destroy(hit.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
