/*
 * Covers the menu scene scripts: buttons that fade the screen and music before loading a level or
 * quitting, hover colouring, and the intro, credits and finale screens that each request a level
 * after a fixed time. Button builds a clickable object with a renderer and the given script.
 * Clamped checks that nothing was drawn with an alpha outside 0 to 1.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// One texture is shared by every button, so Scene.Alpha(Tex) shows the fade of whichever
	/// button was clicked.
	/// </summary>
	static readonly Texture2D Tex = new Texture2D();

	static GameObject Button<T>(bool quit = false) where T : Component, new()
	{
		var g = new GameObject(typeof(T).Name);
		g.AddComponent<Renderer>();
		// Every script given to Button must have a public fadeOutTexture field, or GetField
		// returns null and the call throws; isQuitButton is set only when the type has that field.
		typeof(T).GetField("fadeOutTexture").SetValue(Scene.Add<T>(g), Tex);
		typeof(T).GetField("isQuitButton")?.SetValue(g.GetComponent<T>(), quit);
		return g;
	}

	static void Clamped() => Assert.All(Engine.Drawn, d => Assert.InRange(d.Alpha, 0f, 1f));

	[Fact]
	public void StartFadesOutTheMenuAndMusicThenLoadsTheFirstLevelAndExitQuits()
	{
		Scene.Fresh();
		// The audio flags start from known values, since they are static and outlive earlier
		// scenes.
		InformationMenu_FadeOut_Lock_Prototype.MenuFadeOutAudio = 0;
		MainMenu_Start_FadeOut_Protoype_Night.MenuFadeOutAudio = 1;
		GameObject start = Button<MainMenu_Start_FadeOut_Protoype_Night>();
		Scene.Add<AUDIO_FADEOUT_MENU_PROTOTYPE_NIGHT>(new GameObject("music"));
		Engine.Run(4f);
		// On the click frame the button sound plays, the cursor locks and the screen fade is still
		// clear.
		Engine.Mouse(start, "OnMouseUp");
		Engine.Step();
		Clamped();
		Assert.Equal((true, true, 0f), (start.GetComponent<AudioSource>().isPlaying, Screen.lockCursor, Scene.Alpha(Tex)));
		// The music fade starts 0.9 to 1.1 s after the click: MenuFadeOutAudio goes from 0 to 1
		// and the listener volume begins to drop.
		Engine.Run(0.9f);
		Assert.Equal((0, 1f), (MainMenu_Start_FadeOut_Protoype_Night.MenuFadeOutAudio, AudioListener.volume));
		Engine.Run(0.2f);
		Assert.Equal(1, MainMenu_Start_FadeOut_Protoype_Night.MenuFadeOutAudio);
		Assert.InRange(AudioListener.volume, 0f, 0.99f);
		// Level 2 is requested 2.9 to 3.1 s after the click; by then the cursor is unlocked and
		// the fade is near 0.9 alpha.
		Engine.Run(1.8f);
		Assert.Null(Engine.LevelAsked);
		Engine.Run(0.2f);
		Assert.Equal((2, false), (Engine.LevelAsked, Screen.lockCursor));
		Assert.InRange(Scene.Alpha(Tex), 0.85f, 0.95f);

		Scene.Fresh();
		GameObject exit = Button<Exit_FadeOut>();
		Engine.Step();
		Engine.Mouse(exit, "OnMouseUp");
		// Exit waits the same three seconds before quitting.
		Engine.Run(2.9f);
		Assert.Equal((1, false), (Exit_FadeOut.MenuFadeOutAudio, Engine.Quitted));
		Engine.Run(0.2f);
		Assert.True(Engine.Quitted);
	}

	[Fact]
	public void OtherMenuButtonsLoadTheirSceneOrQuitAtOnce()
	{
		Scene.Fresh();
		GameObject quit = Button<MainMenu_FadeOut_Lock_Prototype>(true), info = Button<InformationMenu_FadeOut_Lock_Prototype>();
		Engine.Step();
		// Hovering turns the text red and sets color_text_controls to 1; moving off restores white
		// and 2.
		Engine.Mouse(info, "OnMouseEnter");
		Assert.Equal((Color.red, 1), (info.renderer.material.color, InformationMenu_FadeOut_Lock_Prototype.color_text_controls));
		Engine.Mouse(info, "OnMouseExit");
		Assert.Equal((Color.white, 2), (info.renderer.material.color, InformationMenu_FadeOut_Lock_Prototype.color_text_controls));
		// The quit variant quits on the click itself, without playing its sound.
		Engine.Mouse(quit, "OnMouseUp");
		Assert.Equal((true, false), (Engine.Quitted, quit.GetComponent<AudioSource>().isPlaying));

		var buttons = new (GameObject, object, bool)[]
		{
			(Button<MainMenu_FadeOut_Lock_Prototype>(), 2, false), (info, "Controls Menu", false),
			(Button<MainMenu_Control_FadeOut_Protoype_Night_Back_Big_Puppet>(), "Prototype_Night_Big_Puppet", true),
			(Button<MainMenu_Control_FadeOut_Protoype_Night_Back_Dark_City>(), "Prototype_Night_Level20_From_Cemetery_Dark_To_City_Dark", true),
		};
		foreach (var (button, scene, resets) in buttons)
		{
			(Engine.LevelAsked, HealthControl.LIVES, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, AmmoControl.AMMO) = (null, 1, 0, 0);
			Engine.Mouse(button, "OnMouseUp");
			Assert.Equal(resets ? (3, 10, 11) : (1, 0, 0), (HealthControl.LIVES, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, AmmoControl.AMMO));
			// Every button requests its scene 2.9 to 3.1 s after the click and plays its sound.
			Engine.Run(2.9f);
			Assert.Null(Engine.LevelAsked);
			Engine.Run(0.2f);
			Assert.Equal((scene, true), (Engine.LevelAsked, button.GetComponent<AudioSource>().isPlaying));
		}
	}

	[Fact]
	public void IntroControlsCreditsAndFinaleRunOnGameTime()
	{
		Scene.Fresh();
		// The intro unpauses audio on its first frame.
		AudioListener.pause = true;
		var g = new GameObject("screens");
		var textures = new Texture2D[] { new Texture2D(), new Texture2D(), new Texture2D() };
		Scene.Add<FadeIn_Intro_Menu>(g).fadeOutTexture = textures[0];
		Scene.Add<FadeOut_Credit_Prototype_Night>(g).fadeOutTexture = textures[1];
		Scene.Add<FadeOut_FINALE>(g).fadeOutTexture = textures[2];
		Scene.Add<TextControlMenu2>(g);
		float[] Alphas() => textures.Select(Scene.Alpha).ToArray();

		Engine.Step();
		Assert.False(AudioListener.pause);
		Assert.All(Alphas(), a => Assert.InRange(a, 0.99f, 1f));
		// By total time: all three textures start near opaque and are clear by 19.9 s. Level 2 is
		// requested at about 20 s, MainMenuLoad at about 52 s once the credits texture is near
		// opaque, and level 2 again at about 63 s. Each later request replaces the last.
		Engine.Run(19.9f);
		Assert.Null(Engine.LevelAsked);
		Assert.Equal(new[] { 0f, 0f, 0f }, Alphas());
		Engine.Run(0.2f);
		Assert.Equal(2, Engine.LevelAsked);
		Engine.Run(31.8f);
		Assert.Equal(2, Engine.LevelAsked);
		Assert.InRange(Alphas()[1], 0.95f, 1f);
		Engine.Run(0.2f);
		Assert.Equal("MainMenuLoad", Engine.LevelAsked);
		Engine.Run(10.8f);
		Clamped();
		Assert.Equal("MainMenuLoad", Engine.LevelAsked);
		Engine.Run(0.2f);
		Assert.Equal(2, Engine.LevelAsked);
	}
}
