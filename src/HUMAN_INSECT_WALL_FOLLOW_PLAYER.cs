/*
 * Once the static SPARA counter exceeds 1, moves this object 0.01 units along its own forward axis
 * each frame and then turns it to face the target.
 */
using System;
using UnityEngine;

[Serializable]
public class HUMAN_INSECT_WALL_FOLLOW_PLAYER : MonoBehaviour
{
	public Transform target;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Pause_con_AMMO_GUI_4.SPARA > 1)
		{
			this.HUMAN_INSECT_LEVEL14_ROOM03();
		}
	}

	public virtual void HUMAN_INSECT_LEVEL14_ROOM03()
	{
		this.transform.Translate(0, 0, 0.01f, Space.Self);
		this.transform.LookAt(target);
	}

	public virtual void Main()
	{
	}
}
