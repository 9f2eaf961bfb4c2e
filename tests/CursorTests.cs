/*
 * Checks the cursor scripts by adding each one to a fresh scene through Open. It then reads
 * Screen.showCursor, Screen.lockCursor and the draw list after stepped frames.
 */
using UnityEngine;
using Xunit;

public class CursorTests
{
	/// <summary>
	/// Open sets the cursor visibility before adding T, so each script's own change can be seen. It
	/// adds T to a new object named after the type and runs one frame, so the script's start logic
	/// has run before any assertion.
	/// </summary>
	static T Open<T>(bool shown = true) where T : Component, new()
	{
		Scene.Fresh();
		Screen.showCursor = shown;
		T s = new GameObject(typeof(T).Name).AddComponent<T>();
		Engine.Step();
		return s;
	}

	[Fact]
	public void OverlaysHideTheCursorAndDrawTheirImageEachFrame()
	{
		var img = new Texture2D();
		Open<CursorLockOverlay>().cursorImage = img;
		Engine.Step();
		Assert.Equal((false, true), (Screen.showCursor, Screen.lockCursor));
		Assert.Contains(new Drawn("Label", img, 1f), Engine.Drawn);
		Open<CursorOverlay>().cursorImage = img;
		Engine.Step();
		Assert.Equal((false, false), (Screen.showCursor, Screen.lockCursor));
		Assert.Contains(new Drawn("Label", img, 1f), Engine.Drawn);

		Open<STOP_MOUSE>();
		Screen.lockCursor = false;
		Engine.Step();
		Assert.True(Screen.lockCursor);
	}

	[Fact]
	public void MenusShowTheCursorAfterTheirDelay()
	{
		Open<Show_Cursor_Main_Menu>(false);
		Assert.True(Screen.showCursor);
		Open<Show_Hide_Cursor_Story>();
		Engine.Run(20f);
		Assert.False(Screen.showCursor);
		Open<Show_Hide_Cursor_Dead_Menu>();
		// The 9.9 s and 0.2 s runs bracket the dead menu's 10 s delay; the intro is bracketed the
		// same way at 11 s.
		Engine.Run(9.9f);
		Assert.False(Screen.showCursor);
		Engine.Run(0.2f);
		Assert.True(Screen.showCursor);
		Open<Show_Hide_Cursor_Intro>();
		Engine.Run(10.9f);
		Assert.False(Screen.showCursor);
		Engine.Run(0.2f);
		Assert.True(Screen.showCursor);
	}
}
