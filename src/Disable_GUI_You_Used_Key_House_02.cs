/*
 * Waits for YOU_GET_KEY02.GETKEY02 to read 1 in Update. Two seconds later it disables the
 * GUI_You_Used_Key_House_02 component on this GameObject and sets StopGUIYouUsedKeyHouse02 from 2
 * to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Disable_GUI_You_Used_Key_House_02 : MonoBehaviour
{
    [NonSerialized]
    public static int StopGUIYouUsedKeyHouse02 = 2;

    public virtual void Update()
    {
        if (YOU_GET_KEY02.GETKEY02 == 1) StartCoroutine(DisableGUITexture());
    }

    public virtual System.Collections.IEnumerator DisableGUITexture()
    {
        yield return new WaitForSeconds(2);
        ((Behaviour)GetComponent("GUI_You_Used_Key_House_02")).enabled = false;
        StopGUIYouUsedKeyHouse02 = 1;
    }

    public virtual void Main()
    {
    }
}
