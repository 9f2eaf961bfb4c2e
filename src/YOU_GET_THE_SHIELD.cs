/*
 * On first entering a THE_SHIELD trigger, sets static flags, plays the assigned sound and destroys
 * the shield.
 */
using UnityEngine;
[System.Serializable]
public class YOU_GET_THE_SHIELD : MonoBehaviour
{
    [System.NonSerialized]
    public static bool gotHitTheShield = false;
    public AudioSource THESHIELD_AUDIO;
    [System.NonSerialized]
    public static int GETTHESHIELD = 2;
    public virtual void  OnTriggerEnter(Collider hit)
    {
        // Once the flag is set, later shield triggers are ignored and are not destroyed.
        if (hit.gameObject.tag == "THE_SHIELD" && !gotHitTheShield)
        {
            GETTHESHIELD = 1;
            THESHIELD_AUDIO.Play();
            gotHitTheShield = true;
            Destroy(hit.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
