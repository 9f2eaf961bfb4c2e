/*
 * Shows this object's GUI texture for two seconds and then destroys the object, once the shield is
 * held and the shield's used flag is 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_You_Used_The_Shield : MonoBehaviour
{
	public virtual void Update()
	{
		if (YOU_GET_THE_SHIELD.GETTHESHIELD == 1 && SHIELD.GUI_UsedTheShield == 1)
		{
			this.StartCoroutine(this.YouUsedTheShield());
		}
	}

	public virtual IEnumerator YouUsedTheShield()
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
