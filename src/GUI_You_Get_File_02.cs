using System;
using UnityEngine;

/// <summary>
/// Shows the "you get file 02" notice once the file is taken, until Disable_GUI_You_Get_File_02
/// switches this component off.
/// </summary>
[Serializable]
public class GUI_You_Get_File_02 : MonoBehaviour
{
	public Texture2D noticeTexture;

	public virtual void OnGUI()
	{
		if (YOU_GET_FILE_02.GETFILE02 == 1)
		{
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), noticeTexture);
		}
	}
}
