/*
 * Uses the same speed bands as the clip-array version, but plays two assigned AudioSources:
 * walkSounds between 0.3 and 2, and runSounds above 2.3, with 0.5 s and 0.35 s waits by default.
 * Calling Play restarts a source from its beginning, so a clip longer than the wait is cut at the
 * next step.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Audio_Walk_and_Run_BEST_AudioSource : MonoBehaviour
{
    public float audioStepLength1;
    public float audioStepLength2;
    public AudioSource walkSounds;
    public AudioSource runSounds;

    public Audio_Walk_and_Run_BEST_AudioSource()
    {
        audioStepLength1 = 0.5f;
        audioStepLength2 = 0.35f;
    }

    public IEnumerator Start()
    {
        CharacterController controller = (CharacterController)GetComponent("CharacterController");
        while (true)
        {
            if (controller.isGrounded && controller.velocity.magnitude > 0.3f && controller.velocity.magnitude < 2f)
            {
                walkSounds.Play();
                yield return new WaitForSeconds(audioStepLength1);
            }
            if (controller.isGrounded && controller.velocity.magnitude > 2.3f)
            {
                runSounds.Play();
                yield return new WaitForSeconds(audioStepLength2);
            }
            else
            {
                yield return null;
            }
        }
    }
}
