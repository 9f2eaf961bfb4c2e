using System;
using UnityEngine;

[Serializable]
public class Kid_Demon_follow_player_Box_Collider : MonoBehaviour
{
	/// <summary>
	/// Reset to 2 by Stop_Input_Level01 at the start of level 1.
	/// </summary>
	[NonSerialized]
	public static int KID_DEMON_BOX = 2;
}
