/*
 * Plays random walkSounds clips on this object's AudioSource in a loop whose step rate rises with
 * the CharacterController's speed.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Audio_Walk_and_Run : MonoBehaviour
{
    public float audioStepLength1;
    public float audioStepLength2;
    public float audioStepLength3;
    public AudioClip[] walkSounds;

    public Audio_Walk_and_Run()
    {
        audioStepLength1 = 0.7f;
        audioStepLength2 = 0.3f;
        audioStepLength3 = 0.3f;
    }

    public IEnumerator Start()
    {
        CharacterController controller = (CharacterController)GetComponent("CharacterController");
        while (true)
        {
            // Each pass runs three checks in sequence, and speed is re-read after every wait.
            // Above 0.3 a step plays and waits audioStepLength1 (0.7 s); above 2.3 two more steps
            // follow with 0.3 s waits, so a fast pass plays three clips in 1.3 s. Between 0.3 and
            // 2.3 only this first check fires.
            if (controller.isGrounded && controller.velocity.magnitude > 0.3f)
            {
                audio.clip = walkSounds[UnityEngine.Random.Range(0, walkSounds.Length)];
                audio.Play();
                yield return new WaitForSeconds(audioStepLength1);
            }
            if (controller.isGrounded && controller.velocity.magnitude > 2.3f)
            {
                audio.clip = walkSounds[UnityEngine.Random.Range(0, walkSounds.Length)];
                audio.Play();
                yield return new WaitForSeconds(audioStepLength2);
            }
            // Only this last check has an else, so any pass that plays no step here waits one
            // frame before looping.
            if (controller.isGrounded && controller.velocity.magnitude > 2.3f)
            {
                audio.clip = walkSounds[UnityEngine.Random.Range(0, walkSounds.Length)];
                audio.Play();
                yield return new WaitForSeconds(audioStepLength3);
            }
            else
            {
                yield return null;
            }
        }
    }
}
