/*
 * Sets static flags on entering a GOLD_CROSS trigger, then plays the assigned sound and destroys
 * the cross.
 */
using UnityEngine;
[System.Serializable]
public class YOU_GET_GOLD_CROSS : MonoBehaviour
{
    [System.NonSerialized]
    public static bool gotHit = false;
    public AudioSource GETGOLDCROSS_AUDIO;
    /// <summary>
    /// Static, so it is shared by every instance: it is 2 until a pickup, then 1.
    /// </summary>
    [System.NonSerialized]
    public static int GETGOLDCROSS = 2;
    public virtual void  OnTriggerEnter(Collider hit)
    {
        if (hit.gameObject.tag == "GOLD_CROSS")
        {
            gotHit = true;
            GETGOLDCROSS = 1;
            GETGOLDCROSS_AUDIO.Play();
            Destroy(hit.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
