/*
 * Checks that the SaveLevel scripts write NewLevel<n>Save to PlayerPrefs after about one second
 * and update the key flags. It also checks that the level-6 menu button unlocks and loads once
 * level 6 is saved.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelProgressTests
{
	/// <summary>
	/// Saved packs three save flags and the two key statics that the save scripts change into one
	/// tuple for compact assertions.
	/// </summary>
	static (int, int, int, int, int) Saved() => (PlayerPrefs.GetInt("NewLevel1Save"), PlayerPrefs.GetInt("NewLevel2Save"),
		PlayerPrefs.GetInt("NewLevel4Save"), YOU_GET_KEY01.GETKEY01, YOU_GET_CEMETERYKEY.GETCEMETERYKEY);

	/// <summary>
	/// Menu builds the locked and unlocked level-6 renderers, lets the button run for one frame,
	/// then clicks it.
	/// </summary>
	static Level6Button_FadeOut Menu()
	{
		new GameObject("Level6Locked").AddComponent<Renderer>();
		var b = new GameObject("Level6");
		b.AddComponent<Renderer>();
		var m = Scene.Add<Level6Button_FadeOut>(b);
		Engine.Step();
		Engine.Mouse(b, "OnMouseDown");
		return m;
	}

	[Fact]
	public void ReachedLevelsAreSavedWithTheirKeysAndLevel6UnlocksInTheMenu()
	{
		Scene.Fresh();
		(YOU_GET_KEY01.GETKEY01, YOU_GET_CEMETERYKEY.GETCEMETERYKEY) = (2, 2);
		var m = Menu();
		Engine.Run(3);
		// Before level 6 is saved, the locked renderer stays on, the click is silent and nothing
		// loads.
		Assert.Equal((true, false, null), (GameObject.Find("Level6Locked").renderer.enabled, m.mySound.isPlaying, Engine.LevelAsked));
		Engine.Objects.ToList().ForEach(g => Object.Destroy(g));
		Scene.Add<SaveLevel_1>(new GameObject("1"));
		Scene.Add<SaveLevel_2>(new GameObject("2"));
		// Saves land between 0.95 and 1.05 s, and SaveLevel_2 also sets GETKEY01 to 1.
		Engine.Run(0.95f);
		Assert.Equal((1, 0, 0, 2, 2), Saved());
		Engine.Run(0.1f);
		Assert.Equal((1, 1, 0, 1, 2), Saved());
		YOU_GET_KEY01.GETKEY01 = 2;
		// SaveLevel_4_Cemetery sets both keys to 1, even though GETKEY01 was put back to 2.
		Scene.Add<SaveLevel_4_Cemetery>(new GameObject("4"));
		Engine.Run(1.05f);
		Assert.Equal((1, 1, 1, 1, 1), Saved());
		Engine.Objects.ToList().ForEach(g => Object.Destroy(g));
		Scene.Add<SaveLevel_6>(new GameObject("6"));
		Engine.Run(1.05f);
		// Once level 6 is saved, the click hides the locked renderer, plays its sound and requests
		// the level about 2 s later.
		m = Menu();
		Assert.Equal((false, true), (GameObject.Find("Level6Locked").renderer.enabled, m.mySound.isPlaying));
		Engine.Run(1.9f);
		Assert.Null(Engine.LevelAsked);
		Engine.Run(0.2f);
		Assert.Equal("Prototype_Night_Big_Puppet", Engine.LevelAsked);
	}

	[Fact]
	public void LevelSaveResetClearsEveryReachedLevel()
	{
		Scene.Fresh();
		var g = new GameObject("levels");
		for (int i = 1; i <= 10; i++)
			typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(typeof(SaveLevel_1).Assembly.GetType(i == 4 ? "SaveLevel_4_Cemetery" : "SaveLevel_" + i)).Invoke(g, null);
		Engine.Run(1.1f);
		Assert.All(Enumerable.Range(1, 10), i => Assert.Equal(1, PlayerPrefs.GetInt($"NewLevel{i}Save")));
		Scene.Add<LevelSaveReset>(new GameObject("reset"));
		Engine.Step();
		Assert.All(Enumerable.Range(1, 10), i => Assert.Equal(0, PlayerPrefs.GetInt($"NewLevel{i}Save")));
	}
}
