/*
 * Follows lives through hits, healing pickups and falls. It checks that the last hit fades the
 * screen and then requests a dead-menu level, reading the fade alpha from Engine.Drawn.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HealthTests
{
	[Fact]
	public void HitsAndAFallCostLivesCuraHealsAndTheLastHitLoadsTheDeadMenu()
	{
		Scene.Fresh();
		fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.YOUDONTNEEDHEALTH_TEXTURE = 2;
		var hud = Scene.Hud<HealthControl>(true);
		var h = new[] { hud.health1 = new Texture2D(), hud.health2 = new Texture2D(), hud.health3 = new Texture2D() };
		var p = Scene.Player();
		var f = p.GetComponent<fireBall_CON_CURA_E_FINALE_AMMO_GUI_4>();
		f.fadeOutTexture = new Texture2D();
		Engine.Run(4);
		// After 4 s the HUD shows h[LIVES - 1], here h[2] for three lives, and the fade is still
		// fully transparent.
		Assert.Equal((h[2], 0f), (hud.guiTexture.texture, Scene.Alpha(f.fadeOutTexture)));
		// A CURA pickup at full lives keeps LIVES at 3 and sets YOUDONTNEEDHEALTH_TEXTURE to 1.
		Assert.True(Scene.Hit(p, "CURA"));
		Assert.Equal((3, 1), (HealthControl.LIVES, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.YOUDONTNEEDHEALTH_TEXTURE));
		Assert.False(Scene.Hit(p, "enemyProjectile"));
		Assert.Same(h[1], hud.guiTexture.texture);
		// Healing after a hit restores one life, sets YOUGETHEALTH_TEXTURE to 1 and puts
		// YOUDONTNEEDHEALTH_TEXTURE back to 2.
		Assert.False(Scene.Hit(p, "CURA"));
		Assert.Equal((3, 1, 2), (HealthControl.LIVES, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.YOUGETHEALTH_TEXTURE, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.YOUDONTNEEDHEALTH_TEXTURE));
		Scene.Hit(p, "enemyProjectile");
		Assert.False(Scene.Hit(p, "enemyProjectile"));
		Assert.Equal((1, h[0], true), (HealthControl.LIVES, hud.guiTexture.texture, f.HitByEnemy.isPlaying));
		Assert.False(Scene.Hit(p, "CURA"));
		Assert.Equal((2, h[1], true), (HealthControl.LIVES, hud.guiTexture.texture, f.BreathForLife.isPlaying));
		// A fallout contact costs one life and puts the player back at (0, 4, 0), wherever it fell
		// from.
		p.transform.position = new Vector3(9, -50, 9);
		Scene.Hit(p, "fallout");
		Assert.Equal((1, new Vector3(0, 4, 0)), (HealthControl.LIVES, p.transform.position));
		// The hit at one life starts the fade. Alpha is about one half at 1.7 s, and level 15 is
		// requested by 1.85 s.
		Scene.Hit(p, "enemyProjectile");
		Engine.Run(1.7f);
		Assert.Null(Engine.LevelAsked);
		Assert.InRange(Scene.Alpha(f.fadeOutTexture), 0.4f, 0.6f);
		Engine.Run(0.15f);
		Assert.Equal(15, Engine.LevelAsked);
	}

	/// <summary>
	/// Death starts at two lives, checks that the first hit costs only one, then lands the last
	/// hit. When wait is positive, it checks that no level is asked for yet and that the single
	/// drawn alpha, in hundredths, equals alpha. It returns the level asked for 0.15 s later.
	/// </summary>
	static object Death<T>(string tag, float wait = 0, int alpha = 8) where T : Component, new()
	{
		Scene.Fresh();
		HealthControl.LIVES = 2;
		var p = Scene.Thing("Player");
		Scene.Add<T>(p);
		Scene.Hit(p, tag);
		Assert.Equal((1, null), (HealthControl.LIVES, Engine.LevelAsked));
		Scene.Hit(p, tag);
		Engine.Run(wait);
		if (wait > 0) Assert.Equal((null, alpha), (Engine.LevelAsked, (int)(Engine.Drawn.Single().Alpha * 100)));
		Engine.Run(0.15f);
		return Engine.LevelAsked;
	}

	[Fact]
	public void EachVariantDiesAtTheLastLifeToItsDeadMenu()
	{
		Assert.Equal(4, Death<AmmoPlayerController>("enemyProjectile"));
		Assert.Equal(4, Death<SharedAmmoPlayerController>("enemyProjectile"));
		// fireBall requests nothing. The LEVEL06 variant's fade is at 0.5 by 1.7 s and the
		// KID_DEMON variants' fades at 0.08. Each dead menu is given either by index or by scene
		// name.
		Assert.Null(Death<fireBall>("enemyProjectile"));
		Assert.Equal(28, Death<fireBall_CON_CURA_E_FINALE_AMMO_GUI_LEVEL06>("enemyProjectile", 1.7f, 50));
		Assert.Equal(15, Death<KID_DEMON_POLYGON_HIT_HUMAN>("enemyProjectile2", 1.7f));
		Assert.Equal("Dead Menu - Big Puppet", Death<KID_DEMON_POLYGON_HIT_HUMAN_BIG_PUPPET>("enemyProjectile2", 1.7f));
	}

	[Fact]
	public void BloodFlashesOnAHitAndTheHeartBeatsAtTheLastLife()
	{
		Scene.Fresh();
		BATTITO_CUORE_SE_VICINO_MORTE.Battito_Cuore_Attivo = false;
		var p = Scene.Thing("Player");
		Scene.Add<FadeOut_Blood>(p);
		var b = Scene.Add<BATTITO_CUORE_SE_VICINO_MORTE>(p);
		HealthControl.LIVES = 0;
		// At LIVES 0, or on an enemyProjectile contact, the blood stays at alpha 0. An
		// enemyProjectile2 hit at two lives flashes near full and fades to about 0.4 after 1 s.
		Scene.Hit(p, "enemyProjectile2");
		Assert.Equal(0f, Engine.Drawn.Single().Alpha);
		HealthControl.LIVES = 2;
		Engine.Touch(p, Scene.Thing("enemyProjectile"));
		Assert.False(b.Battito_Cuore.isPlaying);
		Engine.Step();
		Assert.Equal(0f, Engine.Drawn.Single().Alpha);
		Scene.Hit(p, "enemyProjectile2");
		Assert.InRange(Engine.Drawn.Single().Alpha, 0.98f, 1f);
		Engine.Run(1);
		Assert.InRange(Engine.Drawn.Single().Alpha, 0.35f, 0.45f);
		// The heartbeat plays once LIVES is 1. When lives rise again, it stops and its static flag
		// clears.
		HealthControl.LIVES = 1;
		Scene.Hit(p, "enemyProjectile");
		Assert.True(b.Battito_Cuore.isPlaying);
		HealthControl.LIVES = 2;
		Engine.Step();
		Assert.False(b.Battito_Cuore.isPlaying || BATTITO_CUORE_SE_VICINO_MORTE.Battito_Cuore_Attivo);
	}
}
