using UnityEngine;
using System.Collections;

public class Stop_Input_LightOnOff_Level07 : MonoBehaviour
{
    public IEnumerator Start()
    {
        ((Behaviour)GetComponent("TorciaOnOff")).enabled = false;
        // Waits in scaled time; if this object is deactivated meanwhile, TorciaOnOff stays
        // disabled.
        yield return new WaitForSeconds(21.5f);
        ((Behaviour)GetComponent("TorciaOnOff")).enabled = true;

    }
}
