/*
 * Shows this object's GUI texture for two seconds and then destroys the object, once the cemetery
 * key is held and the cemetery gate's used-key flag is 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_You_Used_Cemetery_Key : MonoBehaviour
{
	public virtual void Update()
	{
		if (YOU_GET_CEMETERYKEY.GETCEMETERYKEY == 1 && CEMETERYGATE.GUI_UsedCemeteryKeyforCemeteryGate == 1)
		{
			this.StartCoroutine(this.YouUsedCemeteryKey());
		}
	}

	public virtual IEnumerator YouUsedCemeteryKey()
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
