/*
 * The L key toggles the linked light when SPARA is 2, and each press also flips TorciaSpenta and
 * mirrors it into the static Torcia (2 or 1).
 */
using System;
using UnityEngine;

[Serializable]
public class TorciaOnOff : MonoBehaviour
{
	[NonSerialized]
	public static int Torcia = 2;

	public Light linkedLight;

	public bool TorciaSpenta;

	public virtual void Update()
	{
		if (Pause_con_AMMO_GUI_4.SPARA == 2 && Input.GetKeyDown("l"))
		{
			linkedLight.enabled = !linkedLight.enabled;
			if (!TorciaSpenta)
			{
				TorciaSpenta = true;
				Torcia = 2;
			}
			else
			{
				TorciaSpenta = false;
				Torcia = 1;
			}
		}
	}

	public virtual void Main()
	{
	}
}
