/*
 * Shows this object's GUI texture for two seconds once key 02 is held and door 02's used-key flag
 * is 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_You_Used_Key_House_02 : MonoBehaviour
{
	public virtual void Update()
	{
		if (YOU_GET_KEY02.GETKEY02 == 1 && DOOR02.GUI_UsedKeyHouseforDoor02 == 1)
		{
			this.StartCoroutine(this.YouUsedKeyHouse());
		}
	}

	public virtual IEnumerator YouUsedKeyHouse()
	{
		// The texture appears only while the disable flag is 2, and the object is not destroyed
		// afterwards, so it can show again.
		if (Disable_GUI_You_Used_Key_House_02.StopGUIYouUsedKeyHouse02 == 2)
		{
			this.guiTexture.enabled = true;
			yield return new WaitForSeconds(2);
			this.guiTexture.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
