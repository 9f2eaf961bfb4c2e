/*
 * Turns the object about its y axis once three seconds have passed; at 60 fps that is about 1.17
 * degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class Rotate_House : MonoBehaviour
{
	//starts at 150
	public int rotationAmount = 150;
	
	void Update()
	{
		// Each frame starts its own three-second wait, so afterwards one wait ends and turns the
		// house on every frame.
		StartCoroutine(Play_And_Stop_Rotate());
	}
	
	public System.Collections.IEnumerator Play_And_Stop_Rotate()
	{
		yield return new WaitForSeconds(3);
		//spins the house
		transform.Rotate(0,rotationAmount * Time.deltaTime/128,0);
	}
}
