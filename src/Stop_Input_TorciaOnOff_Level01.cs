/*
 * Disables this object's TorciaOnOff behaviour at start, then re-enables it thirteen seconds
 * later.
 */
using UnityEngine;
using System.Collections;

public class Stop_Input_TorciaOnOff_Level01 : MonoBehaviour
{
    public IEnumerator Start()
    {
        ((Behaviour)GetComponent("TorciaOnOff")).enabled = false;
        // Scaled time, so a timeScale of zero holds TorciaOnOff disabled.
        yield return new WaitForSeconds(13);
        ((Behaviour)GetComponent("TorciaOnOff")).enabled = true;

    }
}
