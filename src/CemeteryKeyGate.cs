/*
 * Deactivates its GameObject on Start while YOU_GET_CEMETERYKEY.GETCEMETERYKEY still holds its
 * initial 2.
 */
using System;
using UnityEngine;

[Serializable]
public class CemeteryKeyGate : MonoBehaviour
{
	public virtual void Start()
	{
		if (YOU_GET_CEMETERYKEY.GETCEMETERYKEY == 2)
		{
			gameObject.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}
