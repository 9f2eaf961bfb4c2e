/*
 * Shows this object's GUI texture for 1.1 seconds and then destroys the object, once key 01 is
 * held and door 01's used-key flag is 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_You_Used_Key_House_01 : MonoBehaviour
{
	public virtual void Update()
	{
		if (YOU_GET_KEY01.GETKEY01 == 1 && DOOR01.GUI_UsedKeyHouseforDoor01 == 1)
		{
			this.StartCoroutine(this.YouUsedKeyHouse());
		}
	}

	public virtual IEnumerator YouUsedKeyHouse()
	{
		this.guiTexture.enabled = true;
		yield return new WaitForSeconds(1.1f);
		this.guiTexture.enabled = false;
		UnityEngine.Object.Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
