/*
 * Checks footstep and jump audio by setting CharacterController state and input directly. It then
 * reads AudioSource.isPlaying after each stepped interval.
 */
using System;
using UnityEngine;
using Xunit;

public class FootstepTests
{
	[Fact]
	public void WalkingOnConcreteAndSandPlaysStepsStandingDoesNot()
	{
		Scene.Fresh();
		var p = new GameObject("Player");
		p.AddComponent<CharacterController>();
		var a = p.AddComponent<AudioSource>();
		Scene.Add<Audio_Walk_All>(p);
		GameObject concrete = Scene.Thing("Concrete"), sand = Scene.Thing("Sand"), grass = Scene.Thing("Grass");
		// Hit stops the source first, so isPlaying reports only a step started during the interval
		// after the controller hit on g.
		bool Hit(GameObject g, float secs)
		{
			a.Stop();
			Engine.ControllerHit(p, g);
			Engine.Run(secs);
			return a.isPlaying;
		}
		Engine.Step();
		// Standing still, concrete plays nothing. While moving, grass never plays, concrete is
		// silent after 0.15 s but plays within 0.1 s more, and sand plays within 0.25 s.
		Assert.False(Hit(concrete, 0.3f));
		Engine.SetAxis("Horizontal", 1);
		Engine.Step();
		Assert.False(Hit(grass, 0.3f));
		Assert.False(Hit(concrete, 0.15f));
		Assert.True(Hit(concrete, 0.1f));
		Assert.False(Hit(grass, 0.2f));
		Assert.True(Hit(sand, 0.25f));
		Engine.SetAxis("Horizontal", 0);
		// With Jump held and no horizontal input, even the grass hit plays.
		Engine.Press("Jump");
		Engine.Step();
		Assert.True(Hit(grass, 0.25f));
	}

	/// <summary>
	/// Steps runs 100 frames of each walk script at a fixed, grounded controller speed and counts,
	/// per slot, the frames in which that slot plays. Slots 2 and 3 both read the BEST source and
	/// count only when its clip is the walk clip or the run clip. Slots 4 and 5 are the walk and
	/// run sources of the _AudioSource variant.
	/// </summary>
	static int[] Steps(float speed, bool grounded = true)
	{
		Scene.Fresh();
		AudioClip w = new AudioClip(), r = new AudioClip();
		AudioSource On<T>(Action<T> set) where T : Component, new()
		{
			var g = new GameObject(typeof(T).Name);
			var c = g.AddComponent<CharacterController>();
			(c.isGrounded, c.velocity) = (grounded, new Vector3(speed, 0, 0));
			var a = g.AddComponent<AudioSource>();
			set(Scene.Add<T>(g));
			return a;
		}
		Audio_Walk_and_Run_BEST_AudioSource s = null;
		AudioSource best = On<Audio_Walk_and_Run_BEST>(b => (b.walkSounds, b.RunSounds) = (new[] { w }, new[] { r }));
		AudioSource[] all = { On<Audio_Walk>(b => b.walkSounds = new[] { w }), On<Audio_Walk_and_Run>(b => b.walkSounds = new[] { w }),
			best, best, On<Audio_Walk_and_Run_BEST_AudioSource>(b => s = b), null };
		(all[4], all[5]) = (s.walkSounds, s.runSounds);
		var n = new int[6];
		for (int f = 0; f < 100; f++)
		{
			foreach (AudioSource a in all) a.Stop();
			Engine.Step();
			for (int i = 0; i < 6; i++)
				if (all[i].isPlaying && (i != 2 || best.clip == w) && (i != 3 || best.clip == r)) n[i]++;
		}
		return n;
	}

	[Fact]
	public void StepSoundsFollowTheSpeedBands()
	{
		// At 0.2 nothing plays. At 1 every script walks. At 2.1 the plain walkers keep going while
		// the run-capable ones fall silent. At 3 the run clips take over. Off the ground, nothing
		// plays.
		Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, Steps(0.2f));
		Assert.Equal(new[] { 6, 3, 4, 0, 4, 0 }, Steps(1));
		Assert.Equal(new[] { 6, 3, 0, 0, 0, 0 }, Steps(2.1f));
		Assert.Equal(new[] { 6, 4, 0, 5, 0, 5 }, Steps(3));
		Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, Steps(3, false));
	}

	[Fact]
	public void JumpSoundOnlyAfter13sWhileJumpHeld()
	{
		Scene.Fresh();
		var s = Scene.Add<Audio_Salto>(new GameObject("Player")).mySound;
		// The jump sound waits for 13 s of held Jump. After release and a manual stop, it stays
		// silent.
		Engine.Press("Jump");
		Engine.Run(12.9f);
		Assert.False(s.isPlaying);
		Engine.Run(0.2f);
		Assert.True(s.isPlaying);
		Engine.Release("Jump");
		Engine.Step();
		s.Stop();
		Engine.Run(1);
		Assert.False(s.isPlaying);
	}
}
