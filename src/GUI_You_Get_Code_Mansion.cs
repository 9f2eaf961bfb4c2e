using System;
using UnityEngine;

/// <summary>
/// Shows the "you get the mansion code" notice once the code is taken, until
/// Disable_GUI_You_Get_Code_Mansion switches this component off.
/// </summary>
[Serializable]
public class GUI_You_Get_Code_Mansion : MonoBehaviour
{
	public Texture2D noticeTexture;

	public virtual void OnGUI()
	{
		if (YOU_GET_CODE_MANSION.GETCODEMANSION == 1)
		{
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), noticeTexture);
		}
	}
}
