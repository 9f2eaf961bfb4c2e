using System.Linq;
using UnityEngine;
using Xunit;

public class AmmoTests
{
	/// <summary>
	/// Counts the shots fired, as Scene.Count finds them by wormProjectile.
	/// </summary>
	static int Shots() => Scene.Count("wormProjectile");

	[Fact]
	public void AimedShotsSpendAmmoThenTheEmptyGunClicksAndAmmoRefills()
	{
		Scene.Fresh();
		fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo = 2;
		AmmoControl.AMMO = 2;
		var p = Scene.Player();
		var f = p.GetComponent<fireBall_CON_CURA_E_FINALE_AMMO_GUI_4>();
		Engine.Press("Fire2");
		Engine.Step();
		Engine.Press("Fire1");
		Engine.Step();
		// Fire2 is held but no AimStraight animation is playing yet, so Fire1 fires nothing and
		// spends nothing.
		Assert.Equal((2, 0), (fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, Shots()));
		p.GetComponent<Animation>().Play("AimStraight");
		for (int i = 1; i <= 2; i++)
		{
			Engine.Press("Fire1");
			Engine.Step();
			var b = Engine.Objects.Last(g => g.tag == "wormProjectile");
			// Starting from 2 rounds, shot i leaves 2 - i in both the script and the AmmoControl
			// HUD counter. The newest projectile starts at (0, 1, 1) moving along +z.
			Assert.Equal((2 - i, 2 - i, i, new Vector3(0, 1, 1), true), (fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, AmmoControl.AMMO, Shots(), b.transform.position, b.GetComponent<Rigidbody>().velocity.z > 0));
		}
		Assert.True(f.ShotFireAudio.isPlaying);
		Assert.False(f.NoShotFireAudio.isPlaying);
		Engine.Press("Fire1");
		Engine.Step();
		// At 0 rounds Fire1 makes no projectile and plays the empty-gun sound instead.
		Assert.Equal((0, 2, true), (fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, Shots(), f.NoShotFireAudio.isPlaying));
		var box = Scene.Thing("MUNIZIONI");
		Engine.Touch(p, box);
		Engine.Step();
		// The MUNIZIONI pickup sets both counters to 5, destroys the box so its bool test turns
		// false, and plays the reload sound.
		Assert.Equal((5, 5, false, true), (fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, AmmoControl.AMMO, (bool)box, f.ReloadAmmo.isPlaying));
		Engine.Release("Fire2");
		Engine.Step();
		Engine.Press("Fire1");
		Engine.Step();
		// With Fire2 released, Fire1 fires nothing even with 5 rounds.
		Assert.Equal((5, 2), (fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, Shots()));
	}

	static void Fire2() { Engine.Press("Fire2"); Engine.Step(); }

	[Fact]
	public void AmmoLimitsAndTheOtherControllers()
	{
		Scene.Fresh();
		fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.YOUDONTNEEDAMMO_TEXTURE = 2;
		fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo = 6;
		var p = Scene.Player();
		Assert.True(Scene.Hit(p, "MUNIZIONI"));
		// At 6 rounds ammo stays 6 and Hit returns true. Meanwhile AmmoControl.AMMO becomes 11 and
		// the two texture counters become 1 and 2.
		Assert.Equal((6, 11, 1, 2), (fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, AmmoControl.AMMO, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.YOUDONTNEEDAMMO_TEXTURE, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.YOUGETAMMO_TEXTURE));
		fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo = 1;
		Assert.False(Scene.Hit(p, "MUNIZIONI"));
		// At 1 round the pickup adds 5 (1 → 6) and Hit returns false.
		Assert.Equal((6, 2, 1), (fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.YOUDONTNEEDAMMO_TEXTURE, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.YOUGETAMMO_TEXTURE));

		Scene.Fresh();
		p = Scene.Thing("Player");
		Scene.Child(p, "spawnPoint");
		var a = Scene.Add<AmmoPlayerController>(p);
		(a.ammo, a.bullitPrefab) = (1, Scene.Prefab("b"));
		Fire2();
		Fire2();
		// AmmoPlayerController fires on Fire2 alone. With 1 round, the first press shoots, and the
		// second finds none and draws the No Ammo box at full alpha.
		Assert.Equal((0, 1), (a.ammo, Shots()));
		Assert.Contains(new Drawn("Box", "No Ammo", 1), Engine.Drawn);
		Assert.False(Scene.Hit(p, "MUNIZIONI"));
		Assert.True(Scene.Hit(p, "MUNIZIONI"));
		// The first touch returns false and refills to 5, and the second touch at 5 returns true.
		// By then nothing is drawn, so the No Ammo box is gone.
		Assert.Equal((5, 0), (a.ammo, Engine.Drawn.Count));

		Scene.Fresh();
		p = Scene.Thing("Player");
		Scene.Child(p, "spawnPoint");
		var s = Scene.Add<SharedAmmoPlayerController>(p);
		// gotHit is static, so it is cleared here before the check at the end.
		SharedAmmoPlayerController.gotHit = false;
		(s.ammo, AmmoControl.AMMO, s.bullitPrefab, s.tumbleSpeed) = (6, 6, Scene.Prefab("b"), 100);
		Assert.True(Scene.Hit(p, "MUNIZIONI"));
		Fire2();
		Assert.Equal((5, 5, 1), (s.ammo, AmmoControl.AMMO, Shots()));
		Assert.False(Scene.Hit(p, "MUNIZIONI"));
		// This controller keeps its own ammo and AmmoControl.AMMO equal. A shot takes both from 6
		// to 5, and a pickup at 5 adds 5 to both.
		Assert.Equal((10, 10), (s.ammo, AmmoControl.AMMO));
		Engine.Run(1);
		// A second of frames with gotHit false leaves tumbleSpeed at the 100 set above.
		Assert.Equal((100, false), (s.tumbleSpeed, SharedAmmoPlayerController.gotHit));

		Scene.Fresh();
		p = Scene.Thing("Player");
		Scene.Child(p, "spawnPoint");
		Scene.Add<fireBall>(p).bullitPrefab = Scene.Prefab("b");
		Fire2();
		Fire2();
		// The plain fireBall has no ammo count, so each Fire2 press fires.
		Assert.Equal(2, Shots());

		Scene.Fresh();
		fireBall_CON_CURA_E_FINALE_AMMO_GUI_LEVEL06.ammo = 1;
		p = Scene.Thing("Player");
		Scene.Child(p, "spawnPoint");
		Scene.Child(p, "spawnPoint2");
		p.AddComponent<Animation>().Play("AimStraight");
		var l6 = Scene.Add<fireBall_CON_CURA_E_FINALE_AMMO_GUI_LEVEL06>(p);
		(l6.bullitPrefab, l6.gun_smoke, l6.light_gun, l6.LightShotFire) = (Scene.Prefab("b"), Scene.Prefab("s"), Scene.Prefab("f"), p.AddComponent<Light>());
		Fire2();
		Assert.Equal(0, Shots());
		// space is pressed once and never released, so it stays held for both later Fire2 presses.
		// Without it, the first press fired nothing.
		Engine.Press("space");
		Fire2();
		Fire2();
		// With 1 round, the first press with space held shoots and the second plays the empty
		// sound.
		Assert.Equal((0, 1, true), (fireBall_CON_CURA_E_FINALE_AMMO_GUI_LEVEL06.ammo, Shots(), l6.NoShotFireAudio.isPlaying));
	}

	[Fact]
	public void AmmoControlShowsOneBulletTextureForEachCount()
	{
		Scene.Fresh();
		var hud = Scene.Hud<AmmoControl>(true);
		var t = Enumerable.Range(0, 11).Select(i => new Texture2D()).ToArray();
		// Fills the fields bullet0 to bullet10 through reflection, in order.
		for (int i = 0; i < 11; i++) typeof(AmmoControl).GetField("bullet" + i).SetValue(hud, t[i]);
		for (AmmoControl.AMMO = 11; AmmoControl.AMMO >= 0; AmmoControl.AMMO--)
		{
			Engine.Step();
			// The texture shown is bullet(AMMO - 1): AMMO 11 shows bullet10 and AMMO 1 shows
			// bullet0. AMMO 0 falls back to bullet0 as well.
			Assert.Same(t[System.Math.Max(AmmoControl.AMMO, 1) - 1], hud.guiTexture.texture);
		}
	}

	[Fact]
	public void AWormProjectileDestroysTheTurret()
	{
		Scene.Fresh();
		var t = Scene.Thing("turret");
		var c = Scene.Add<TurrretCollision>(t);
		(c.explosion, c.explosion2) = (Scene.Prefab("e1"), Scene.Prefab("e2"));
		var o = Scene.Thing("turret");
		Scene.Add<TurrretCollision_ORIGINALE_LEZIONE_25>(o);
		GameObject other = Scene.Thing("enemyProjectile"), w = Scene.Thing("wormProjectile"), w2 = Scene.Thing("wormProjectile");
		Engine.Touch(t, other);
		Engine.Touch(o, other);
		Engine.Step();
		// An enemyProjectile touch destroys neither turret nor the projectile.
		Assert.True(t && o && other);
		Engine.Touch(t, w);
		Engine.Touch(o, w2);
		Engine.Step();
		Assert.False(t || o || w || w2);
		// Instantiate names each copy after its source plus (Clone), so this counts the objects
		// made during the hits: exactly two.
		Assert.Equal(2, Engine.Objects.Count(g => g.name.EndsWith("(Clone)")));
	}
}
