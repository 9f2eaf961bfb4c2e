/*
 * Waits for YOU_GET_FILE_02.GETFILE02 to read 1 in Update. Two seconds later it disables the
 * GUI_You_Get_File_02 component on this GameObject and sets StopGUIYougetfile02 from 2 to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Disable_GUI_You_Get_File_02 : MonoBehaviour
{
    [NonSerialized]
    public static int StopGUIYougetfile02 = 2;

    public virtual void Update()
    {
        if (YOU_GET_FILE_02.GETFILE02 == 1) StartCoroutine(DisableGUITexture());
    }

    public virtual System.Collections.IEnumerator DisableGUITexture()
    {
        yield return new WaitForSeconds(2);
        ((Behaviour)GetComponent("GUI_You_Get_File_02")).enabled = false;
        StopGUIYougetfile02 = 1;
    }

    public virtual void Main()
    {
    }
}
