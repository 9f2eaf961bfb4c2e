using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Shows the "you get the sword" notice once it is taken; two seconds later StopGUIYougetTheSword
/// reads 1 and Disable_GUI_You_Get_The_Sword switches this component off.
/// </summary>
[Serializable]
public class GUI_You_Get_The_Sword : MonoBehaviour
{
	public Texture2D noticeTexture;

	/// <summary>
	/// 2 until the notice is to be hidden, then 1.
	/// </summary>
	[NonSerialized]
	public static int StopGUIYougetTheSword = 2;

	public virtual void Update()
	{
		if (YOU_GET_THE_SWORD.GETTHESWORD == 1) StartCoroutine(DisableGUITexture());
	}

	public virtual IEnumerator DisableGUITexture()
	{
		yield return new WaitForSeconds(2);
		StopGUIYougetTheSword = 1;
	}

	public virtual void OnGUI()
	{
		if (YOU_GET_THE_SWORD.GETTHESWORD == 1)
		{
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), noticeTexture);
		}
	}
}
