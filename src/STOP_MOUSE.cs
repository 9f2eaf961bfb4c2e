/*
 * Sets Screen.lockCursor on every frame while the component is enabled.
 */
using System;
using UnityEngine;

[Serializable]
public class STOP_MOUSE : MonoBehaviour
{
	void Update()
	{
		Screen.lockCursor = true;
	}
}
