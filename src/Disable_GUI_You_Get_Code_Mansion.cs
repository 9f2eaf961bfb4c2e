/*
 * Waits for YOU_GET_CODE_MANSION.GETCODEMANSION to read 1 in Update. Two seconds later it disables
 * the GUI_You_Get_Code_Mansion component on this GameObject and sets StopGUIYougetcodemansion from
 * its starting 2 to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Disable_GUI_You_Get_Code_Mansion : MonoBehaviour
{
    [NonSerialized]
    public static int StopGUIYougetcodemansion = 2;

    public virtual void Update()
    {
        if (YOU_GET_CODE_MANSION.GETCODEMANSION == 1) StartCoroutine(DisableGUITexture());
    }

    public virtual System.Collections.IEnumerator DisableGUITexture()
    {
        yield return new WaitForSeconds(2);
        ((Behaviour)GetComponent("GUI_You_Get_Code_Mansion")).enabled = false;
        StopGUIYougetcodemansion = 1;
    }

    public virtual void Main()
    {
    }
}
