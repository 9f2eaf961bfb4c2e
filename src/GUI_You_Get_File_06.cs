using System;
using UnityEngine;

/// <summary>
/// Shows the "you get file 06" notice once the file is taken, until Disable_GUI_You_Get_File_06
/// switches this component off.
/// </summary>
[Serializable]
public class GUI_You_Get_File_06 : MonoBehaviour
{
	public Texture2D noticeTexture;

	public virtual void OnGUI()
	{
		if (YOU_GET_FILE_06.GETFILE06 == 1)
		{
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), noticeTexture);
		}
	}
}
