using System.Linq;
using UnityEngine;
using Xunit;

static class PanelKit
{
	public static void Axe(GameObject player)
	{
		var e = new GameObject("axe");
		Scene.Child(e, "spawnPoint");
		var a = Scene.Add<ASCIA_ATTACK>(e);
		(a.target, a.bullitPrefab, a.savedTime) = (player.transform, Scene.Prefab("axe"), -1);
	}

	public static int Shots(string tag = "enemyProjectile2") => Engine.Objects.Count(g => g.tag == tag);

	public static float Alpha(Texture t) => Engine.Drawn.Single(d => d.What == t).Alpha;

	public static bool AllOn(GameObject p) => Scene.PlayerScripts.All(s => Scene.On(p, s));
}

public class PauseAndBookTests
{
	[Fact]
	public void PPausesEnemiesWithPauseTexturesAndPAgainResumes()
	{
		Scene.Fresh();
		GameObject p = Scene.Player();
		var shown = new Component[] { Scene.Hud<ATTIVA_GUI_TEXTURE>(), Scene.Hud<ATTIVA_GUI_TEXTURE_AMMO>() };
		PanelKit.Axe(p);

		Engine.Press("p");
		Engine.Run(2);
		Assert.Equal((1, 0f, 0), (Pause_con_AMMO_GUI_4.SPARA, Time.timeScale, PanelKit.Shots()));
		Assert.All(shown, t => Assert.True(t.guiTexture.enabled));

		Engine.Press("p");
		Engine.Step();
		Assert.Equal((2, 1f, 1), (Pause_con_AMMO_GUI_4.SPARA, Time.timeScale, PanelKit.Shots()));
		Assert.All(shown, t => Assert.False(t.guiTexture.enabled));
	}

	[Fact]
	public void WhilePausedTorchFileMenuAndShootingDoNothing()
	{
		Scene.Fresh();
		F_FOR_FILEMENU.fadeinblackfilemenu = 3;
		GameObject p = Scene.Player();
		p.GetComponent<Animation>().Play("AimStraight");
		var torch = Scene.Add<TorciaOnOff>(Scene.Thing("torch"));
		torch.linkedLight = torch.gameObject.AddComponent<Light>();

		Engine.Press("p");
		Engine.Step();
		foreach (string k in new[] { "l", "f", "Fire2", "Fire1" }) Engine.Press(k);
		Engine.Run(1);
		Assert.Equal((true, 10, 0, 3), (torch.linkedLight.enabled, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, PanelKit.Shots("wormProjectile"), F_FOR_FILEMENU.fadeinblackfilemenu));
		Assert.True(PanelKit.AllOn(p));

		Engine.Press("p");
		Engine.Step();
		foreach (string k in new[] { "l", "f", "Fire1" }) Engine.Press(k);
		Engine.Step();
		Assert.Equal((false, 9, 1, 1), (torch.linkedLight.enabled, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, PanelKit.Shots("wormProjectile"), F_FOR_FILEMENU.fadeinblackfilemenu));
	}

	[Fact]
	public void COpensTheBookSwitchingThePlayerAndEnemiesOffAndCClosesIt()
	{
		Scene.Fresh();
		GameObject p = Scene.Player();
		var book = p.GetComponent<ATTIVA_GUI_TEXTURE_CONTROLS_CON_C>();
		book.ControlsTexture = new Texture2D();
		var fade = Scene.Hud<ATTIVA_GUI_TEXTURE_CONTROLS_FADE_IN_OUT>();
		fade.fadeOutTexture = new Texture2D();
		PanelKit.Axe(p);

		Engine.Press("c");
		Engine.Run(0.35f);
		Assert.Equal((1, 1, true), (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro, ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack, book.TurningPage.isPlaying));
		Assert.True(PanelKit.AllOn(p));
		Engine.Run(0.1f);
		Assert.Equal(new[] { "ATTIVA_GUI_TEXTURE_CONTROLS_CON_C" }, Scene.PlayerScripts.Where(s => Scene.On(p, s)));
		Engine.Run(0.3f);
		Assert.Equal(3, ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack);
		Engine.Run(2);
		Assert.Equal((0, 1f), (PanelKit.Shots(), PanelKit.Alpha(book.ControlsTexture)));

		Engine.Press("c");
		Engine.Step();
		Assert.Equal((2, 2, true, 1), (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro, ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack, book.CloseBook.isPlaying, PanelKit.Shots()));
		Assert.True(PanelKit.AllOn(p));
		Engine.Run(0.75f);
		Assert.Equal(3, ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack);
		Engine.Run(1);
		Assert.Equal(0f, PanelKit.Alpha(book.ControlsTexture));
	}
}
