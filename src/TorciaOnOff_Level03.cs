/*
 * The L key toggles the linked light when SPARA is 2. Meanwhile a coroutine started in Start loops
 * a scripted flicker that also sets enabled, so each of its steps overrides the player's toggle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TorciaOnOff_Level03 : MonoBehaviour
{
	public Light linkedLight;

	public virtual void Update()
	{
		if (Pause_con_AMMO_GUI_4.SPARA == 2 && Input.GetKeyDown("l"))
		{
			linkedLight.enabled = !linkedLight.enabled;
		}
	}

	public virtual void Start()
	{
		StartCoroutine(Luce_Torcia_Tremante());
	}

	public virtual IEnumerator Luce_Torcia_Tremante()
	{
		// One pass takes 23.2 seconds of waits; i only grows, so the loop repeats while the
		// coroutine runs.
		int i = 1;
		while (i > 0)
		{
			yield return new WaitForSeconds(3.5f);
			linkedLight.light.intensity += 4f;
			yield return new WaitForSeconds(0.15f);
			linkedLight.enabled = false;
			linkedLight.light.intensity = 0f;
			yield return new WaitForSeconds(0.15f);
			// Intensity returns to 4 here, but the light stays disabled until the on step after
			// the 0.8 s wait.
			linkedLight.light.intensity += 4f;
			yield return new WaitForSeconds(0.15f);
			linkedLight.enabled = false;
			linkedLight.light.intensity = 0f;
			yield return new WaitForSeconds(0.8f);
			linkedLight.light.intensity += 4f;
			linkedLight.enabled = true;
			yield return new WaitForSeconds(10f);
			// Intensity adds up: the light was at 4, so this flash reaches 8. The next pass also
			// starts from 4 and rises to 8.
			linkedLight.light.intensity += 4f;
			yield return new WaitForSeconds(0.05f);
			linkedLight.enabled = false;
			linkedLight.light.intensity = 0f;
			yield return new WaitForSeconds(0.15f);
			linkedLight.enabled = true;
			linkedLight.light.intensity += 4f;
			yield return new WaitForSeconds(0.05f);
			linkedLight.enabled = false;
			linkedLight.light.intensity = 0f;
			yield return new WaitForSeconds(1.2f);
			linkedLight.enabled = true;
			linkedLight.light.intensity += 4f;
			yield return new WaitForSeconds(7f);
			i++;
		}
	}

	public virtual void Main()
	{
	}
}
