/*
 * Picks the GUI texture from the static LIVES count each frame: 3, 2 and 1 select health3, health2
 * and health1, and any other value keeps whichever texture was last shown.
 */
using System;
using UnityEngine;

[Serializable]
public class HealthControl : MonoBehaviour
{
	public Texture2D health1;

	public Texture2D health2;

	public Texture2D health3;

	[NonSerialized]
	public static int LIVES = 3;

	public virtual void Update()
	{
		int lives = LIVES;
		if (lives == 3)
		{
			this.guiTexture.texture = health3;
		}
		else if (lives == 2)
		{
			this.guiTexture.texture = health2;
		}
		else if (lives == 1)
		{
			this.guiTexture.texture = health1;
		}
	}

	public virtual void Main()
	{
	}
}
