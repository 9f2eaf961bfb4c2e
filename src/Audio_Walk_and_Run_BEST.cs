/*
 * Loops footsteps on this object's AudioSource at volume 0.2. Walk clips come from walkSounds at
 * ground speeds between 0.3 and 2, and run clips from RunSounds above 2.3.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Audio_Walk_and_Run_BEST : MonoBehaviour
{
    public float audioStepLength1;
    public float audioStepLength2;
    public AudioClip[] walkSounds;
    public AudioClip[] RunSounds;

    public Audio_Walk_and_Run_BEST()
    {
        audioStepLength1 = 0.5f;
        audioStepLength2 = 0.35f;
    }

    public IEnumerator Start()
    {
        CharacterController controller = (CharacterController)GetComponent("CharacterController");
        while (true)
        {
            // A walk step waits 0.5 s by default. The run check follows in the same pass, so if
            // speed rises during that wait, a run step can play straight after.
            if (controller.isGrounded && controller.velocity.magnitude > 0.3f && controller.velocity.magnitude < 2f)
            {
                audio.clip = walkSounds[UnityEngine.Random.Range(0, walkSounds.Length)];
                audio.volume = 0.2f;
                audio.Play();
                yield return new WaitForSeconds(audioStepLength1);
            }
            // Speeds from 2 to 2.3 match neither branch, so the loop only yields one frame there.
            if (controller.isGrounded && controller.velocity.magnitude > 2.3f)
            {
                audio.clip = RunSounds[UnityEngine.Random.Range(0, RunSounds.Length)];
                audio.volume = 0.2f;
                audio.Play();
                yield return new WaitForSeconds(audioStepLength2);
            }
            else
            {
                yield return null;
            }
        }
    }
}
