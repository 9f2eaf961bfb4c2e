using UnityEngine;
using System.Collections;

public class Stop_Input_LightOnOff_Level07 : MonoBehaviour
{
    public IEnumerator Start()
    {
        ((Behaviour)GetComponent("LightOnOff")).enabled = false;
        // Waits in scaled time; if this object is deactivated meanwhile, LightOnOff stays
        // disabled.
        yield return new WaitForSeconds(21.5f);
        ((Behaviour)GetComponent("LightOnOff")).enabled = true;

    }
}
