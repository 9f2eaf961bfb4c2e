using System;
using UnityEngine;

[Serializable]
public class KidDemonCollision : MonoBehaviour
{
	/// <summary>
	/// Reset to 2 by Stop_Input_Level01 at the start of level 1.
	/// </summary>
	[NonSerialized]
	public static int FadeKidDemonDead = 2;
}
