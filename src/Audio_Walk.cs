/*
 * Plays a random footstep clip from walkSounds on this object's AudioSource while the
 * CharacterController is grounded and moving faster than 0.3 units per second. It then waits
 * audioStepLength seconds before checking again.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Audio_Walk : MonoBehaviour
{
    public float audioStepLength;
    public AudioClip[] walkSounds;

    public Audio_Walk()
    {
        audioStepLength = 0.3f;
    }

    public IEnumerator Start()
    {
        CharacterController controller = (CharacterController)GetComponent("CharacterController");
        while (true)
        {
            // Otherwise it yields one frame, so the check repeats every frame until movement
            // resumes.
            if (controller.isGrounded && controller.velocity.magnitude > 0.3f)
            {
                audio.clip = walkSounds[UnityEngine.Random.Range(0, walkSounds.Length)];
                audio.Play();
                yield return new WaitForSeconds(audioStepLength);
            }
            else
            {
                yield return null;
            }
        }
    }
}
