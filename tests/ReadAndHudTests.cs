/*
 * Checks the R reading page, the H toggle for the lives and ammo displays, and the level 1 startup
 * rules that hold the HUD back and time the hint textures.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ReadAndHudTests
{
	[Fact]
	public void RShowsThePageWithAClampedFadeAndRAgainHidesItButNotWhilePaused()
	{
		Scene.Fresh();
		R_FOR_READ.file_read01 = 2;
		ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack = 3;
		GameObject p = Scene.Player();
		Scene.Add<R_FOR_READ>(p);
		var page = Scene.Hud<ATTIVA_GUI_TEXTURE_CON_R>();
		var fade = Scene.Hud<ATTIVA_GUI_TEXTURE_CON_R_FADE_IN_OUT>();
		var black = fade.fadeOutTexture_file_control = new Texture2D();

		// R while paused leaves the page hidden and file_read01 at 2.
		Engine.Press("p");
		Engine.Step();
		Engine.Press("r");
		Engine.Step();
		Assert.Equal((2, false), (R_FOR_READ.file_read01, page.guiTexture.enabled));
		Engine.Press("p");
		Engine.Step();

		Engine.Press("r");
		Engine.Step();
		Assert.Equal((1, true), (ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack, page.guiTexture.enabled));
		var seen = new List<(float a, int f)>();
		// Records the backdrop alpha and the fade flag for 120 frames. Alpha must stay within 0 to
		// 1 and rise through frames 0, 20 and 40; the flag must move from 1 to 3 between frames 40
		// and 44; the backdrop must end clear.
		for (int i = 0; i < 120; i++, Engine.Step()) seen.Add((Scene.Alpha(black), ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack));
		Assert.All(seen, s => Assert.InRange(s.a, 0f, 1f));
		Assert.True(seen[40].a > seen[20].a && seen[20].a > seen[0].a);
		Assert.Equal((1, 3, 0f), (seen[40].f, seen[44].f, seen[^1].a));

		// A second R puts both flags at 2 and hides the page.
		Engine.Press("r");
		Engine.Step();
		Assert.Equal((2, 2, false), (R_FOR_READ.file_read01, ATTIVA_GUI_TEXTURE_CON_R.attiva_gui_texture_con_R_fadeinblack, page.guiTexture.enabled));
	}

	[Fact]
	public void HShowsAndHidesTheLivesAndAmmoDisplays()
	{
		Scene.Fresh();
		(ATTIVA_GUI_TEXTURE_CON_STATIC_H_AMMO.show_ammo, ATTIVA_GUI_TEXTURE_CON_STATIC_H_HEALTH.show_health) = (2, 3);
		// The static flags start at 2 and 3. The first H takes both to 1 and shows all four
		// displays; the second takes both to 2 and hides them.
		var huds = new Component[]
		{
			Scene.Hud<ATTIVA_GUI_TEXTURE_CON_H>(), Scene.Hud<ATTIVA_GUI_TEXTURE_CON_H_AMMO>(),
			Scene.Hud<ATTIVA_GUI_TEXTURE_CON_STATIC_H_AMMO>(), Scene.Hud<ATTIVA_GUI_TEXTURE_CON_STATIC_H_HEALTH>(),
		};

		Engine.Press("h");
		Engine.Step();
		Assert.All(huds, h => Assert.True(h.guiTexture.enabled));
		Assert.Equal((1, 1), (ATTIVA_GUI_TEXTURE_CON_STATIC_H_AMMO.show_ammo, ATTIVA_GUI_TEXTURE_CON_STATIC_H_HEALTH.show_health));
		Engine.Press("h");
		Engine.Step();
		Assert.All(huds, h => Assert.False(h.guiTexture.enabled));
		Assert.Equal((2, 2), (ATTIVA_GUI_TEXTURE_CON_STATIC_H_AMMO.show_ammo, ATTIVA_GUI_TEXTURE_CON_STATIC_H_HEALTH.show_health));
	}

	[Fact]
	public void Level1KeepsTheHudOff13SecondsAndShowsTimedHints()
	{
		Scene.Fresh();
		var lives = Scene.Hud<ATTIVA_GUI_TEXTURE_CON_H>();
		var ammo = Scene.Hud<ATTIVA_GUI_TEXTURE_CON_H_AMMO>();
		Scene.Add<Stop_GUI_LIVES_Level01>(lives.gameObject);
		Scene.Add<Stop_GUI_AMMO_Level01>(ammo.gameObject);
		var hints = new Component[] { Scene.Hud<ATTIVA_GUI_TEXTURE_CHECK_CONTROLS_LEVEL1>(), Scene.Hud<ATTIVA_GUI_TEXTURE_CHECK_MAP>() };
		// H is ignored at 12.9 s and works from 13.1 s.
		Engine.Run(12.9f);
		Engine.Press("h");
		Engine.Step();
		Assert.False(lives.guiTexture.enabled || ammo.guiTexture.enabled);
		Engine.Run(0.2f);
		Engine.Press("h");
		Engine.Step();
		Assert.True(lives.guiTexture.enabled && ammo.guiTexture.enabled);
		// Run(t - Time.time) moves to the absolute time t. Each sample adds 1 for the controls
		// hint and 2 for the map hint, so the expected values put the controls hint on from 15 to
		// 19 s and the map hint from 20.5 to 25.5 s.
		var seen = new[] { 14.9f, 15.1f, 18.9f, 19.1f, 20.4f, 20.6f, 25.4f, 25.6f }
			.Select(t => { Engine.Run(t - Time.time); return (hints[0].guiTexture.enabled ? 1 : 0) + (hints[1].guiTexture.enabled ? 2 : 0); }).ToArray();
		Assert.Equal(new[] { 0, 1, 1, 0, 0, 2, 2, 0 }, seen);
	}
}
