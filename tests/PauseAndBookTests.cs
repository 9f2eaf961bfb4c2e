/*
 * Checks the P pause and the C controls book against an enemy that throws axes. Pausing must stop
 * its projectiles and show the pause textures. The open book must switch off both the player
 * scripts and the enemy's attacks. Axe builds that enemy, aimed at the player.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PauseAndBookTests
{
	static void Axe(GameObject player)
	{
		var e = new GameObject("axe");
		Scene.Child(e, "spawnPoint");
		// savedTime starts at -1, and the assertions expect a projectile on the first unpaused
		// frame.
		var a = Scene.Add<ASCIA_ATTACK>(e);
		(a.target, a.bullitPrefab, a.savedTime) = (player.transform, Scene.Prefab("axe"), -1);
	}

	[Fact]
	public void PPausesEnemiesWithPauseTexturesAndPAgainResumes()
	{
		Scene.Fresh();
		GameObject p = Scene.Player();
		var shown = new Component[] { Scene.Hud<ATTIVA_GUI_TEXTURE>(), Scene.Hud<ATTIVA_GUI_TEXTURE_AMMO>() };
		Axe(p);

		// Two seconds of pause produce no projectile; the first frame after P resumes play spawns
		// one and hides the pause textures.
		Engine.Press("p");
		Engine.Run(2);
		Assert.Equal((1, 0), (Pause_con_AMMO_GUI_4.SPARA, Scene.Count("enemyProjectile2")));
		Assert.All(shown, t => Assert.True(t.guiTexture.enabled));

		Engine.Press("p");
		Engine.Step();
		Assert.Equal((2, 1), (Pause_con_AMMO_GUI_4.SPARA, Scene.Count("enemyProjectile2")));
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

		// While paused, the torch key, F, Fire2 and Fire1 change nothing: the light stays on, ammo
		// stays 10, no projectile exists and the file menu flag keeps its 3.
		Engine.Press("p");
		Engine.Step();
		foreach (string k in new[] { "l", "f", "Fire2", "Fire1" }) Engine.Press(k);
		Engine.Run(1);
		Assert.Equal((true, 10, 0, 3), (torch.linkedLight.enabled, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, Scene.Count("wormProjectile"), F_FOR_FILEMENU.fadeinblackfilemenu));
		Assert.True(Scene.AllOn(p));

		// Once play resumes, the same keys in one frame turn the light off, spend one ammo, fire
		// one projectile and take the file menu flag to 1.
		Engine.Press("p");
		Engine.Step();
		foreach (string k in new[] { "l", "f", "Fire1" }) Engine.Press(k);
		Engine.Step();
		Assert.Equal((false, 9, 1, 1), (torch.linkedLight.enabled, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, Scene.Count("wormProjectile"), F_FOR_FILEMENU.fadeinblackfilemenu));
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
		Axe(p);

		// At 0.35 s the book flags are 1 and the page sound plays, yet every player script is
		// still on. By 0.45 s only the book script remains, and fadeinblack reaches 3 by 0.75 s.
		Engine.Press("c");
		Engine.Run(0.35f);
		Assert.Equal((1, 1, true), (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro, ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack, book.TurningPage.isPlaying));
		Assert.True(Scene.AllOn(p));
		Engine.Run(0.1f);
		Assert.Equal(new[] { "ATTIVA_GUI_TEXTURE_CONTROLS_CON_C" }, Scene.PlayerScripts.Where(s => Scene.On(p, s)));
		Engine.Run(0.3f);
		Assert.Equal(3, ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack);
		// With the book fully shown, no axe has been thrown in over two seconds.
		Engine.Run(2);
		Assert.Equal((0, 1f), (Scene.Count("enemyProjectile2"), Scene.Alpha(book.ControlsTexture)));

		// Closing gives the player scripts back and lets the axe fire on that same frame; the book
		// texture is clear 1.75 s later.
		Engine.Press("c");
		Engine.Step();
		Assert.Equal((2, 2, true, 1), (ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro, ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack, book.CloseBook.isPlaying, Scene.Count("enemyProjectile2")));
		Assert.True(Scene.AllOn(p));
		Engine.Run(0.75f);
		Assert.Equal(3, ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack);
		Engine.Run(1);
		Assert.Equal(0f, Scene.Alpha(book.ControlsTexture));
	}
}
