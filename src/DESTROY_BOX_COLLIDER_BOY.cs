/*
 * Destroys its GameObject once MOVE_THE_BOY_IN_HUMAN.move_the_boy is 1, checked every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class DESTROY_BOX_COLLIDER_BOY : MonoBehaviour
{
	public virtual void Update()
	{
		if (MOVE_THE_BOY_IN_HUMAN.move_the_boy == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
