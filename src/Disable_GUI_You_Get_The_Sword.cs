/*
 * When GUI_You_Get_The_Sword.StopGUIYougetTheSword reads 1, Update disables the
 * GUI_You_Get_The_Sword component on this GameObject, with no delay.
 */
using System;
using UnityEngine;

[Serializable]
public class Disable_GUI_You_Get_The_Sword : MonoBehaviour
{
    public virtual void Update()
    {
        if (GUI_You_Get_The_Sword.StopGUIYougetTheSword == 1) ((Behaviour)GetComponent("GUI_You_Get_The_Sword")).enabled = false;
    }

    public virtual void Main()
    {
    }
}
