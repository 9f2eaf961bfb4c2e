/*
 * Checks the Escape quit prompt in both variants; Answer opens the prompt and picks an option,
 * each step followed by one frame.
 */
using UnityEngine;
using Xunit;

public class QuitPromptTests
{
	static void Answer(string choice)
	{
		Engine.Press("escape");
		Engine.Step();
		Engine.Click(choice);
		Engine.Step();
	}

	[Fact]
	public void EscapeAsksToQuitNoResumesAndYesQuits()
	{
		Scene.Fresh();
		new GameObject("prompt").AddComponent<Do_you_want_quit_game>();
		Engine.Step();
		Assert.Empty(Engine.Drawn);
		Engine.Press("escape");
		Engine.Step();
		// Escape draws the question box and the two toolbar choices at full alpha, and pauses
		// audio.
		Assert.Equal(new[] { new Drawn("Box", "Do you want to quit the demo?", 1f), new Drawn("Toolbar", "Yes", 1f), new Drawn("Toolbar", "No, Back to Game", 1f) }, Engine.Drawn);
		Assert.True(AudioListener.pause);
		// No unpauses audio and removes the prompt without quitting.
		Engine.Click("No, Back to Game");
		Engine.Step();
		Engine.Step();
		Assert.Equal((false, 0, false), (AudioListener.pause, Engine.Drawn.Count, Engine.Quitted));
		Answer("Yes");
		Assert.True(Engine.Quitted);

		Scene.Fresh();
		// The sound variant plays its sound for either answer.
		AudioSource sound = Scene.Add<Do_you_want_quit_game_with_sound>(new GameObject("prompt")).mySound;
		Answer("No, Back to Game");
		Assert.Equal((false, true, false), (AudioListener.pause, sound.isPlaying, Engine.Quitted));
		sound.Stop();
		Answer("Yes");
		Assert.Equal((true, true), (Engine.Quitted, sound.isPlaying));
	}
}
