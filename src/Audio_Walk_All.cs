/*
 * Picks footstep sounds by the tag of the surface the CharacterController hits. Update turns the
 * movement axes and the Jump button into isMoving and isJumping. OnControllerColliderHit, which
 * Unity calls when the controller's movement hits a collider, checks the tag and these flags,
 * records the last surface and starts a footstep coroutine. That coroutine clears isWalking, waits
 * footstepTime, plays one of four clips at random and sets isWalking again, so at most one
 * footstep is pending at a time.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Audio_Walk_All : MonoBehaviour
{
    public AudioClip concreteSound1;
    public AudioClip concreteSound2;
    public AudioClip concreteSound3;
    public AudioClip concreteSound4;
    public AudioClip sandSound1;
    public AudioClip sandSound2;
    public AudioClip sandSound3;
    public AudioClip sandSound4;
    public float footstepTime;
    /// <summary>
    /// True while no footstep coroutine is waiting; both branches in OnControllerColliderHit
    /// require it.
    /// </summary>
    private bool isWalking;
    private bool isMoving;
    private bool isJumping;
    private bool isOnConcrete;
    private bool isOnSand;

    public Audio_Walk_All()
    {
        footstepTime = 0.2f;
        isWalking = true;
    }

    /// <summary>
    /// The else-if chain runs in order. Any horizontal or vertical input sets isMoving, a Jump
    /// press sets isMoving and isJumping, and with no axis input and Jump released both are
    /// cleared. Holding Jump with no axis input after the press frame reaches the later branches,
    /// which clear isMoving but leave isJumping set.
    /// </summary>
    public virtual void Update()
    {
        if (Input.GetAxis("Horizontal") != 0)
        {
            isMoving = true;
        }
        else if (Input.GetAxis("Vertical") != 0)
        {
            isMoving = true;
        }
        else if (Input.GetButtonDown("Jump"))
        {
            isMoving = true;
            isJumping = true;
        }
        else if (!Input.GetButton("Jump"))
        {
            isMoving = false;
            isJumping = false;
        }
        else if (Input.GetAxis("Horizontal") == 0)
        {
            isMoving = false;
        }
        else if (Input.GetAxis("Vertical") == 0)
        {
            isMoving = false;
        }
    }

    public virtual void OnControllerColliderHit(ControllerColliderHit hit)
    {
        // && binds tighter than ||, so this reads (Concrete tag, walking and moving) or (jumping,
        // walking and last surface concrete). The second part holds whatever object was hit.
        if (hit.gameObject.tag == "Concrete" && isWalking && isMoving || isJumping && isWalking && isOnConcrete)
        {
            Debug.Log("Walking On Concrete");
            isOnConcrete = true;
            isOnSand = false;
            StartCoroutine(WalkOnConcrete());
        }
        else if (hit.gameObject.tag == "Sand" && isWalking && isMoving || isJumping && isWalking && isOnSand)
        {
            Debug.Log("Walking On Sand");
            isOnConcrete = false;
            isOnSand = true;
            StartCoroutine(WalkOnSand());
        }
    }

    public virtual IEnumerator WalkOnConcrete()
    {
        GameObject concreteToPlay = GameObject.FindWithTag("Concrete");
        isWalking = false;
        yield return new WaitForSeconds(footstepTime);
        float ranCrete = UnityEngine.Random.value;
        // Thresholds on a value in [0,1] give roughly 11%, 22%, 33% and 34% chances for clips 1 to
        // 4.
        if (ranCrete < 0.11f)
        {
            audio.PlayOneShot(concreteSound1);
        }
        else if (ranCrete < 0.33f)
        {
            audio.PlayOneShot(concreteSound2);
        }
        else if (ranCrete < 0.66f)
        {
            audio.PlayOneShot(concreteSound3);
        }
        else
        {
            audio.PlayOneShot(concreteSound4);
        }
        isWalking = true;
    }

    public virtual IEnumerator WalkOnSand()
    {
        GameObject sandToPlay = GameObject.FindWithTag("Sand");
        isWalking = false;
        yield return new WaitForSeconds(footstepTime);
        float ranSand = UnityEngine.Random.value;
        // Same 11/22/33/34 percent split as the concrete clips.
        if (ranSand < 0.11f)
        {
            audio.PlayOneShot(sandSound1);
        }
        else if (ranSand < 0.33f)
        {
            audio.PlayOneShot(sandSound2);
        }
        else if (ranSand < 0.66f)
        {
            audio.PlayOneShot(sandSound3);
        }
        else
        {
            audio.PlayOneShot(sandSound4);
        }
        isWalking = true;
    }
}
