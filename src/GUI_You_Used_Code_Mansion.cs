/*
 * Shows this object's GUI texture for two seconds and then destroys the object, once the mansion
 * code is held and the mansion door's used-code flag is 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_You_Used_Code_Mansion : MonoBehaviour
{
	public virtual void Update()
	{
		if (YOU_GET_CODE_MANSION.GETCODEMANSION == 1 && DOOR_MANSION.GUI_UsedCodeMansion == 1)
		{
			this.StartCoroutine(this.YouUsedCodeMansion());
		}
	}

	public virtual IEnumerator YouUsedCodeMansion()
	{
		this.guiTexture.enabled = true;
		yield return new WaitForSeconds(2);
		this.guiTexture.enabled = false;
		UnityEngine.Object.Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
