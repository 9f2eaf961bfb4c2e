/*
 * Start runs as a coroutine that polls Time.time each frame until 20 seconds have passed, then
 * loads the scene at build index 2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TextControlMenu2 : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return StartCoroutine(MyWaitFunction(20f));
		Application.LoadLevel(2);
	}

	public virtual IEnumerator MyWaitFunction(float delay)
	{
		float timer = Time.time + delay;
		while (Time.time < timer)
		{
			yield return null;
		}
	}

	public virtual void Main()
	{
	}
}
