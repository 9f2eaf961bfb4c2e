/*
 * Waits for YOU_GET_FILE_01.GETFILE01 to read 1 in Update. Two seconds later it disables the
 * GUI_You_Get_File_01 component on this GameObject and sets StopGUIYougetfile01 from 2 to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Disable_GUI_You_Get_File_01 : MonoBehaviour
{
    [NonSerialized]
    public static int StopGUIYougetfile01 = 2;

    public virtual void Update()
    {
        if (YOU_GET_FILE_01.GETFILE01 == 1) StartCoroutine(DisableGUITexture());
    }

    public virtual System.Collections.IEnumerator DisableGUITexture()
    {
        yield return new WaitForSeconds(2);
        ((Behaviour)GetComponent("GUI_You_Get_File_01")).enabled = false;
        StopGUIYougetfile01 = 1;
    }

    public virtual void Main()
    {
    }
}
