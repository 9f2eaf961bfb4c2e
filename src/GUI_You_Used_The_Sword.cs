/*
 * Shows this object's GUI texture for two seconds and then destroys the object, once the sword is
 * held and the sword gate's used-sword flag is 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_You_Used_The_Sword : MonoBehaviour
{
	public virtual void Update()
	{
		if (YOU_GET_THE_SWORD.GETTHESWORD == 1 && SWORDGATE.GUI_UsedTheSwordforSwordGate == 1)
		{
			this.StartCoroutine(this.YouUsedTheSword());
		}
	}

	public virtual IEnumerator YouUsedTheSword()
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
