/*
 * On first entering a THE_SWORD trigger, sets static flags, plays the assigned sound and destroys
 * the sword.
 */
using UnityEngine;
[System.Serializable]
public class YOU_GET_THE_SWORD : MonoBehaviour
{
    /// <summary>
    /// Static, so once any instance takes a sword, it stays true for every instance.
    /// </summary>
    [System.NonSerialized]
    public static bool gotHitTheSword = false;
    public AudioSource THESWORD_AUDIO;
    [System.NonSerialized]
    public static int GETTHESWORD = 2;
    public virtual void  OnTriggerEnter(Collider hit)
    {
        if (hit.gameObject.tag == "THE_SWORD" && !gotHitTheSword)
        {
            GETTHESWORD = 1;
            THESWORD_AUDIO.Play();
            gotHitTheSword = true;
            Destroy(hit.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
