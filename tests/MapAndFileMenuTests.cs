/*
 * Drives the M map and the F file menu through the Scene and Engine helpers. Each test starts a
 * fresh scene, presses keys and advances time in chunks. Between chunks it checks the scripts'
 * static flags, which player scripts stay enabled and the alpha the fade textures are drawn with.
 * The time windows between assertions follow the fade and sound delays of the scripts under test,
 * so changing a duration there means moving these windows too. NoFiles and the literal assignments
 * give the file statics a known start, since static fields keep their values from one test to the
 * next.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MapAndFileMenuTests
{
	/// <summary>
	/// Labels of the drawn Button entries in draw order, used to see which file entries the menu
	/// lists.
	/// </summary>
	static string[] Buttons => Engine.Drawn.Where(d => d.Kind == "Button").Select(d => (string)d.What).ToArray();

	/// <summary>
	/// Puts the file menu and the three file pickups into the values the assertions treat as
	/// untaken and unread; FILE 03 keeps its 2 here and so is never listed.
	/// </summary>
	static void NoFiles()
	{
		(F_FOR_FILEMENU.fadeinblackfilemenu, F_FOR_FILEMENU.file_read01, F_FOR_FILEMENU.file_read02) = (3, 2, 2);
		(YOU_GET_FILE_01.GETFILE01, YOU_GET_FILE_02.GETFILE02, YOU_GET_FILE_03.GETFILE03) = (2, 2, 2);
		(YOU_GET_FILE_01.gotHitFile01, YOU_GET_FILE_02.gotHitFile02) = (false, false);
	}

	[Fact]
	public void MOpensTheMapSwitchingThePlayerOffAndMClosesIt()
	{
		Scene.Fresh();
		GameObject p = Scene.Player();
		var map = p.GetComponent<ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN>();
		// Both fade scripts need a texture before Scene.Alpha can report how they draw it.
		map.fadeOutTexture = new Texture2D();
		var fade = Scene.Hud<ATTIVA_GUI_TEXTURE_MAP_FADE_IN_OUT>();
		fade.fadeOutTexture = new Texture2D();

		Engine.Press("m");
		Engine.Step();
		// One frame after M both map flags are 1 and the page-turn sound has started.
		Assert.Equal((1, 1, true), (ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinperlibro, ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinblack, map.TurningPage.isPlaying));
		// While the map is open, every other player script is switched off.
		Assert.Equal(new[] { "ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN" }, Scene.PlayerScripts.Where(s => Scene.On(p, s)));
		// Half a second in, the HUD fade is more than 0.4 opaque; by 0.8 s fadeinblack has moved
		// on to 3, and by 1.8 s the map is fully shown and the HUD fade is clear again.
		Engine.Run(0.5f);
		Assert.True(Scene.Alpha(fade.fadeOutTexture) > 0.4f);
		Engine.Run(0.3f);
		Assert.Equal(3, ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinblack);
		Engine.Run(1);
		Assert.Equal((1f, 0f), (Scene.Alpha(map.fadeOutTexture), Scene.Alpha(fade.fadeOutTexture)));

		// A second M sets both flags to 2 and plays the closing sound.
		Engine.Press("m");
		Engine.Step();
		Assert.Equal((2, 2, true), (ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinperlibro, ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinblack, map.CloseBook.isPlaying));
		Engine.Run(1);
		Assert.Equal(3, ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinblack);
		// One second after closing, fadeinblack is 3 but the player scripts are still off; they
		// come back within the next 0.2 s, and the map texture is clear 0.3 s after that.
		Assert.False(Scene.On(p, "F_FOR_FILEMENU"));
		Engine.Run(0.2f);
		Assert.True(Scene.AllOn(p));
		Engine.Run(0.3f);
		Assert.Equal(0f, Scene.Alpha(map.fadeOutTexture));
		// Three presses spaced 0.5, 0.5 and 1 s end with the map open, so only the map script is
		// enabled again.
		foreach (float t in new[] { 0.5f, 0.5f, 1 }) { Engine.Press("m"); Engine.Run(t); }
		Assert.Equal(new[] { "ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN" }, Scene.PlayerScripts.Where(s => Scene.On(p, s)));
	}

	[Fact]
	public void MapAndBookOpenAndCloseOverThePauseAndPThenResumes()
	{
		Scene.Fresh();
		GameObject p = Scene.Player();
		var book = p.GetComponent<ATTIVA_GUI_TEXTURE_CONTROLS_CON_C>();
		book.ControlsTexture = new Texture2D();
		// The game is paused first; SPARA reads 1 while paused and 2 once play resumes.
		Engine.Press("p");
		Engine.Run(1);

		// M over the pause leaves fadeinperlibro at 2 and SPARA at 1, but switches the pause
		// script off.
		Engine.Press("m");
		Engine.Run(1);
		Assert.Equal((2, 1), (ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinperlibro, Pause_con_AMMO_GUI_4.SPARA));
		Assert.False(Scene.On(p, "Pause_con_AMMO_GUI_4"));
		// Closing the map gives every player script back within 1.15 s, the pause script included.
		Engine.Press("m");
		Engine.Run(1.15f);
		Assert.True(Scene.AllOn(p));

		// The book opens over the pause the same way; after a second its texture is between half
		// and fully opaque.
		Engine.Press("c");
		Engine.Run(1);
		Assert.Equal(2, ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro);
		Assert.InRange(Scene.Alpha(book.ControlsTexture), 0.5f, 1f);
		// Two seconds after the book closes, every script is on, the game is still paused and the
		// book is clear, so one P press resumes play.
		Engine.Press("c");
		Engine.Run(2);
		Assert.Equal((true, 1, 0f), (Scene.AllOn(p), Pause_con_AMMO_GUI_4.SPARA, Scene.Alpha(book.ControlsTexture)));

		Engine.Press("p");
		Engine.Step();
		Assert.Equal(2, Pause_con_AMMO_GUI_4.SPARA);
	}

	[Fact]
	public void TheOtherMapShowsItsTextureAndStopsItsPauseUntilClosed()
	{
		Scene.Fresh();
		// Starting the static at 2 makes the first M take it to 1, as with the player's map.
		ATTIVA_GUI_TEXTURE_MAP_CON_M.fadeinperlibro = 2;
		var other = Scene.Hud<ATTIVA_GUI_TEXTURE_MAP_CON_M>();
		// The pause script shares the map's object; the assertions track its enabled state.
		Scene.Add<Pause_con_AMMO_GUI_4>(other.gameObject);

		Engine.Press("m");
		Engine.Step();
		// Opening shows the texture and switches that pause script off.
		Assert.Equal((1, true, false), (ATTIVA_GUI_TEXTURE_MAP_CON_M.fadeinperlibro, other.guiTexture.enabled, Scene.On(other.gameObject, "Pause_con_AMMO_GUI_4")));

		// One second after the second M, the pause script is back and fadeinperlibro is 2. The
		// texture is still shown and the closing sound has not started; both change within the
		// next 0.2 s.
		Engine.Press("m");
		Engine.Run(1);
		Assert.Equal((2, true, true, false), (ATTIVA_GUI_TEXTURE_MAP_CON_M.fadeinperlibro, other.guiTexture.enabled, Scene.On(other.gameObject, "Pause_con_AMMO_GUI_4"), other.CloseBook.isPlaying));
		Engine.Run(0.2f);
		Assert.Equal((false, true), (other.guiTexture.enabled, other.CloseBook.isPlaying));
		// The sound is stopped by hand so the final check sees whether opening again leaves it
		// silent.
		other.CloseBook.Stop();
		// Presses spaced 0.1, 0.5 and 1 s end with the texture shown and the closing sound not
		// playing.
		foreach (float t in new[] { 0.1f, 0.5f, 1 }) { Engine.Press("m"); Engine.Run(t); }
		Assert.Equal((true, false), (other.guiTexture.enabled, other.CloseBook.isPlaying));
	}

	[Fact]
	public void FListsTwoTakenFilesAClickShowsItsPageAndFClosesIt()
	{
		Scene.Fresh();
		NoFiles();
		GameObject p = Scene.Player();
		Scene.Add<YOU_GET_FILE_01>(p);
		Scene.Add<YOU_GET_FILE_02>(p);
		var page = Scene.Hud<ATTIVA_GUI_TEXTURE_CON_F>();
		var page2 = Scene.Hud<ATTIVA_GUI_TEXTURE_CON_F_FILE02>();
		var black = Scene.Hud<ATTIVA_GUI_TEXTURE_CON_F_SFONDO_NERO>();
		var fade = Scene.Hud<ATTIVA_GUI_TEXTURE_FILEMENU_FADE_IN_OUT>();
		fade.fadeOutTexturefilemenu = new Texture2D();
		// Touching both files marks them taken, while FILE_03 is never touched.
		Engine.Touch(p, Scene.Thing("FILE_01"));
		Engine.Touch(p, Scene.Thing("FILE_02"));

		// One frame after F, the menu flag is 1, the cursor shows and only the file menu script
		// stays on the player.
		Engine.Press("f");
		Engine.Step();
		Assert.Equal((1, true), (F_FOR_FILEMENU.fadeinblackfilemenu, Screen.showCursor));
		Assert.Equal(new[] { "F_FOR_FILEMENU" }, Scene.PlayerScripts.Where(s => Scene.On(p, s)));
		// The HUD fade passes 0.15 alpha within 0.2 s. At 0.8 s the flag is 3, the black backdrop
		// is shown and the buttons are listed, the first two being the taken files.
		Engine.Run(0.2f);
		Assert.True(Scene.Alpha(fade.fadeOutTexturefilemenu) > 0.15f);
		Engine.Run(0.6f);
		Assert.Equal((3, true), (F_FOR_FILEMENU.fadeinblackfilemenu, black.guiTexture.enabled));
		Assert.Equal(new[] { "FILE 01", "FILE 02" }, Buttons.Take(2));
		Assert.DoesNotContain("FILE 03", Buttons);

		// Clicking a file sets its read flag to 1 at once, but its page only appears 0.25 to 0.35
		// s later, with the other file's page hidden.
		Engine.Click("FILE 01");
		Engine.Run(0.25f);
		Assert.Equal((1, 2, false), (F_FOR_FILEMENU.file_read01, F_FOR_FILEMENU.file_read02, page.guiTexture.enabled));
		Engine.Run(0.1f);
		Assert.Equal((true, false), (page.guiTexture.enabled, page2.guiTexture.enabled));

		// F closes the menu: within 0.2 s the read flag is back to 2, the cursor is hidden and no
		// button is drawn. By 0.8 s the page and backdrop are gone and all player scripts are on.
		Engine.Press("f");
		Engine.Run(0.2f);
		Assert.Equal((2, false), (F_FOR_FILEMENU.file_read01, Screen.showCursor));
		Assert.Empty(Buttons);
		Engine.Run(0.6f);
		Assert.Equal((false, false), (page.guiTexture.enabled, black.guiTexture.enabled));
		Assert.True(Scene.AllOn(p));
	}

	[Fact]
	public void FIsIgnoredWhilePausedOrInTheBookAndOneFileIsSelectedAtATime()
	{
		Scene.Fresh();
		NoFiles();
		(YOU_GET_FILE_01.GETFILE01, YOU_GET_FILE_02.GETFILE02) = (1, 1);
		GameObject p = Scene.Player();
		var page = Scene.Hud<ATTIVA_GUI_TEXTURE_CON_F>();
		var page2 = Scene.Hud<ATTIVA_GUI_TEXTURE_CON_F_FILE02>();

		// F is tried first while paused and then while the book is open. The check below shows the
		// menu never opened, its script being among those the book switched off.
		Engine.Press("p");
		Engine.Step();
		Engine.Press("f");
		Engine.Step();
		Engine.Press("p");
		Engine.Step();
		Engine.Press("c");
		Engine.Step();
		Engine.Press("f");
		Engine.Run(1);
		Assert.Equal((3, false), (F_FOR_FILEMENU.fadeinblackfilemenu, Scene.On(p, "F_FOR_FILEMENU")));
		Engine.Press("c");
		Engine.Run(1);

		// With the book closed, F opens the menu; picking FILE 02 after FILE 01 resets file_read01
		// to 2 and swaps the shown page, so only one file page is up at a time.
		Engine.Press("f");
		Engine.Run(0.8f);
		Engine.Click("FILE 01");
		Engine.Run(0.4f);
		Engine.Click("FILE 02");
		Engine.Run(0.4f);
		Assert.Equal((2, 1, false, true), (F_FOR_FILEMENU.file_read01, F_FOR_FILEMENU.file_read02, page.guiTexture.enabled, page2.guiTexture.enabled));
	}
}
