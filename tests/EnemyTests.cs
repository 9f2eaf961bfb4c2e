/*
 * Exercises enemy scripts on a fresh scene. Shooters spawn enemyProjectile2 objects, which Shots
 * counts, and tripods wake on trigger contacts. Several scripts stop acting while
 * Pause_con_AMMO_GUI_4.SPARA is 1. Each test sets the static flags it relies on before adding
 * components, because those flags are static fields and not per-object state.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests
{
	static int Shots() => Scene.Count("enemyProjectile2");

	/// <summary>
	/// Shooter builds an enemy with a spawnPoint child, aims it at the player and gives it a shot
	/// prefab. The dynamic variable lets one helper set target and bullitPrefab on any enemy type
	/// that has them.
	/// </summary>
	static GameObject Shooter<T>(GameObject player) where T : Component, new()
	{
		var g = new GameObject(typeof(T).Name);
		Scene.Child(g, "spawnPoint");
		dynamic s = Scene.Add<T>(g);
		s.target = player.transform;
		s.bullitPrefab = Scene.Prefab("shot");
		return g;
	}

	/// <summary>
	/// Tripod returns the Animation on a new object carrying T, so a test can check its Attacca
	/// clip and whether the object still exists.
	/// </summary>
	static Animation Tripod<T>() where T : Component, new()
	{
		var g = new GameObject(typeof(T).Name);
		Scene.Add<T>(g);
		return g.AddComponent<Animation>();
	}

	[Fact]
	public void AxeThrowsOncePerSecondOnlyWhilePlayingAndAlive()
	{
		Scene.Fresh();
		var player = Scene.Thing("Player");
		Shooter<ASCIA_ATTACK>(player);
		// Two seconds give two throws, one per second. Setting SPARA to 1 stops the throws. LIVES
		// at 0 keeps them stopped even after SPARA returns to 2.
		Engine.Run(2);
		Assert.Equal(2, Shots());
		Pause_con_AMMO_GUI_4.SPARA = 1;
		Engine.Run(2);
		Assert.Equal(2, Shots());
		Pause_con_AMMO_GUI_4.SPARA = 2;
		HealthControl.LIVES = 0;
		Engine.Run(2);
		Assert.Equal(2, Shots());
	}

	[Fact]
	public void LighthouseTripodFiresOncePer4SecondsWithinRange()
	{
		Scene.Fresh();
		var player = Scene.Thing("Player");
		var t = Shooter<TRIPOD_LIGHTHOUSE>(player).transform;
		// At distance 5 the first shot comes between 3.9 and 4.1 s, and the next one about 4 s
		// later, by 8.0 s.
		player.transform.position = new Vector3(5, 0, 0);
		Engine.Run(3.9f);
		Assert.Equal(0, Shots());
		Engine.Run(0.2f);
		Assert.Equal(1, Shots());
		Engine.Run(3.7f);
		Assert.Equal(1, Shots());
		Engine.Run(0.2f);
		Assert.Equal(2, Shots());
		Pause_con_AMMO_GUI_4.SPARA = 1;
		Engine.Run(4);
		Assert.Equal(2, Shots());
		Pause_con_AMMO_GUI_4.SPARA = 2;
		// Moving the player to distance 10 along z stops the firing. The tripod at the origin
		// still turns to face the player, so its forward vector ends almost along +z.
		player.transform.position = new Vector3(0, 0, 10);
		Engine.Run(4);
		Assert.Equal(2, Shots());
		Assert.True(t.forward.z > 0.99f);
	}

	[Fact]
	public void WalkingIntoTheTripodSoundsTheHornAndStartsItsAttack()
	{
		Scene.Fresh();
		TRIPOD.TripodAttack = 2;
		TRIPOD_2.TripodAttack2 = 2;
		var player = Scene.Thing("Player");
		TRIPOD horn = Scene.Add<TRIPOD>(player);
		Scene.Add<TRIPOD_2>(player);
		Animation t1 = Tripod<Tripod_Start_Attack>(), t2 = Tripod<Tripod_2_Start_Attack>();
		// An Untagged contact does nothing. Touching TRIPOD_2 starts only the second tripod's
		// Attacca animation.
		Engine.Touch(player, Scene.Thing("Untagged"));
		Engine.Run(1);
		Assert.Equal((false, false, false), (horn.Tripod_Audio_Horn.isPlaying, t1.IsPlaying("Attacca"), t2.IsPlaying("Attacca")));
		Engine.Touch(player, Scene.Thing("TRIPOD_2"));
		Engine.Run(1);
		Assert.Equal((false, false, true), (horn.Tripod_Audio_Horn.isPlaying, t1.IsPlaying("Attacca"), t2.IsPlaying("Attacca")));
		var trigger = Scene.Thing("TRIPOD");
		// Touching TRIPOD sounds the horn, starts the first tripod's attack and removes the
		// trigger object, all in the same frame.
		Engine.Touch(player, trigger);
		Engine.Step();
		Assert.Equal((true, true, false), (horn.Tripod_Audio_Horn.isPlaying, t1.IsPlaying("Attacca"), (bool)trigger));
		// The first tripod object still exists at 19.8 s and is gone by 20 s.
		Engine.Run(19.8f);
		Assert.True(t1);
		Engine.Run(0.2f);
		Assert.False(t1);
	}

	[Fact]
	public void VillaTripodWakesOnlyWithTheCemeteryKey()
	{
		Scene.Fresh();
		TRIPOD_VILLA.TripodAttackVilla = 2;
		YOU_GET_CEMETERYKEY.GETCEMETERYKEY = 2;
		TRIPOD_VILLA v = Scene.Add<TRIPOD_VILLA>(Scene.Thing("Player"));
		var trigger = Scene.Thing("TRIPOD");
		// With GETCEMETERYKEY at 2 the contact is ignored and the trigger survives. At 1 the horn
		// plays, TripodAttackVilla becomes 1 and the trigger is removed.
		Engine.Touch(v.gameObject, trigger);
		Engine.Step();
		Assert.Equal((false, 2, true), (v.Tripod_Audio_Horn.isPlaying, TRIPOD_VILLA.TripodAttackVilla, (bool)trigger));
		YOU_GET_CEMETERYKEY.GETCEMETERYKEY = 1;
		Engine.Touch(v.gameObject, trigger);
		Engine.Step();
		Assert.Equal((true, 1, false), (v.Tripod_Audio_Horn.isPlaying, TRIPOD_VILLA.TripodAttackVilla, (bool)trigger));
	}

	[Fact]
	public void ShootingBothTripodsOpensTheLastEscape()
	{
		Scene.Fresh();
		TRIPOD_1_KILLED.Tripod_1_Killed = 2;
		TRIPOD_2_KILLED.Tripod_2_Killed = 2;
		var player = Scene.Player();
		var gate = Scene.Add<TRIPOD_KILLED_AND_HIT_GAMEOBJECT_GO_TO_LEVEL36_LAST_ESCAPE>(player);
		GameObject t1 = Scene.Thing("t1"), t2 = Scene.Thing("t2"), s1 = Scene.Thing("wormProjectile"), s2 = Scene.Thing("wormProjectile");
		Scene.Add<TRIPOD_1_KILLED>(t1);
		Scene.Add<TRIPOD_2_KILLED>(t2);
		// Each tripod dies from a wormProjectile contact, which removes both the tripod and the
		// projectile. go_to_last_escape turns to 1 only after both tripods are dead. Only then
		// does touching SWORDGATE request the last-escape level, between 2.9 and 3.1 s later.
		Engine.Touch(t1, player);
		Engine.Touch(t1, s1);
		Engine.Touch(player, Scene.Thing("SWORDGATE"));
		Engine.Run(4);
		Assert.Equal((false, false, 2, null), ((bool)t1, (bool)s1, gate.go_to_last_escape, Engine.LevelAsked));
		Engine.Touch(t2, s2);
		Engine.Step();
		Assert.Equal((false, false, 1), ((bool)t2, (bool)s2, gate.go_to_last_escape));
		Engine.Touch(player, Scene.Thing("SWORDGATE"));
		Engine.Run(2.9f);
		Assert.Null(Engine.LevelAsked);
		Engine.Run(0.2f);
		Assert.Equal("Prototype_Night_Level36_Last_Escape", Engine.LevelAsked);
	}

	[Fact]
	public void ReachingTheBoyRemovesItsBoxColliderAndHeSpeaks()
	{
		Scene.Fresh();
		MOVE_THE_BOY_IN_HUMAN.move_the_boy = 2;
		var player = Scene.Thing("Player");
		Scene.Add<MOVE_THE_BOY_IN_HUMAN>(player);
		var voice = Scene.Add<BoyAudioTrigger>(player).Audio_Boy;
		var box = Scene.Thing("box");
		Scene.Add<DESTROY_BOX_COLLIDER_BOY>(box);
		// An Untagged contact leaves the box and the voice alone. Touching MOVE_THE_BOY destroys
		// the box object and starts Audio_Boy in one frame.
		Engine.Touch(player, Scene.Thing("Untagged"));
		Engine.Run(1);
		Assert.Equal((true, false), ((bool)box, voice.isPlaying));
		Engine.Touch(player, Scene.Thing("MOVE_THE_BOY"));
		Engine.Step();
		Assert.Equal((false, true), ((bool)box, voice.isPlaying));
	}

	[Fact]
	public void LeavesAnimateNearThePlayerOnlyWhilePlayingWithTheBookClosed()
	{
		Scene.Fresh();
		var player = Scene.Thing("Player");
		var leaves = new GameObject("leaves");
		var anim = leaves.AddComponent<Animation>();
		Scene.Add<Animazione_foglie_a_distanza>(leaves).target = player.transform;
		// Nothing starts at distance 3.5, nor while paused, nor while fadeinperlibro is 1. At
		// distance 2 with both flags cleared, Take 001 plays and the leaves object is destroyed
		// about 7 s later.
		player.transform.position = new Vector3(3.5f, 0, 0);
		Engine.Run(1);
		player.transform.position = new Vector3(2, 0, 0);
		Pause_con_AMMO_GUI_4.SPARA = 1;
		Engine.Run(1);
		Pause_con_AMMO_GUI_4.SPARA = 2;
		ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro = 1;
		Engine.Run(1);
		Assert.False(anim.IsPlaying("Take 001"));
		ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro = 2;
		Engine.Step();
		Assert.True(anim.IsPlaying("Take 001"));
		Engine.Run(6.9f);
		Assert.True(leaves);
		Engine.Run(0.2f);
		Assert.False(leaves);
	}

	[Fact]
	public void WallInsectCrawlsTowardItsTargetOnlyWhilePlaying()
	{
		Scene.Fresh();
		var target = Scene.Thing("Player").transform;
		target.position = new Vector3(10, 0, 0);
		var bug = Scene.Add<HUMAN_INSECT_WALL_FOLLOW_PLAYER>(new GameObject("bug"));
		bug.target = target;
		// While paused, the bug neither moves nor turns. After 1 s of play it has crawled 0.5 to
		// 0.6 units toward the target at x = 10 and turned to a yaw of about 90.
		Pause_con_AMMO_GUI_4.SPARA = 1;
		Engine.Run(1);
		Assert.Equal((new Vector3(), 0f), (bug.transform.position, bug.transform.eulerAngles.y));
		Pause_con_AMMO_GUI_4.SPARA = 2;
		Engine.Run(1);
		Assert.InRange(bug.transform.position.x, 0.5f, 0.6f);
		Assert.InRange(bug.transform.eulerAngles.y, 89.9f, 90.1f);
	}
}
