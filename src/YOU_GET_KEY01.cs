/*
 * Sets static flags on entering a KEY01 trigger, then plays the assigned sound and destroys the
 * key.
 */
using UnityEngine;
[System.Serializable]
public class YOU_GET_KEY01 : MonoBehaviour
{
    [System.NonSerialized]
    public static bool gotHit = false;
    public AudioSource GETKEY01_AUDIO;
    [System.NonSerialized]
    public static int GETKEY01 = 2;
    public virtual void  OnTriggerEnter(Collider hit)
    {
        if (hit.gameObject.tag == "KEY01")
        {
            gotHit = true;
            // This class never sets it back to 2, so it stays 1 after the first pickup.
            GETKEY01 = 1;
            GETKEY01_AUDIO.Play();
            Destroy(hit.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
