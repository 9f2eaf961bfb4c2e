/*
 * Checks scene effect scripts: trigger handlers on the player that set static flags when a tagged
 * object is touched, timers that destroy objects, start an animation and rotate a house, and input
 * handlers that switch animations and fade a material.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SceneEffectTests
{
	[Fact]
	public void PlayerTriggersSetTheSceneFlags()
	{
		Scene.Fresh();
		(Human_Hit_Fade_House.Fade_House_Hit, Box_Collider_Puppet_Fade_Out.Puppet_Fade_Out, HE_SHE_DEAD.GUIHeSheDead) = (2, 2, 2);
		(IN_OUR_GODS_WE_TRUST.GUI_INOURGODSWETRUST, Steam_Achievement_01.ACH_01) = (2, 2);
		var p = new GameObject("Player") { tag = "Player" };
		Scene.Add<Human_Hit_Fade_House>(p);
		Scene.Add<Box_Collider_Puppet_Fade_Out>(p);
		Scene.Add<HE_SHE_DEAD>(p);
		Scene.Add<IN_OUR_GODS_WE_TRUST>(p);
		Scene.Add<Steam_Achievement_01>(p);
		(int, int, int, int, int) Touch(string tag, float run = 0)
		{
			// Touches the tagged object, runs the given seconds and returns the five flags in a
			// fixed order.
			Engine.Touch(p, Scene.Thing(tag));
			Engine.Run(run);
			return (Human_Hit_Fade_House.Fade_House_Hit, Box_Collider_Puppet_Fade_Out.Puppet_Fade_Out, HE_SHE_DEAD.GUIHeSheDead,
				IN_OUR_GODS_WE_TRUST.GUI_INOURGODSWETRUST, Steam_Achievement_01.ACH_01);
		}
		GameObject ach = Scene.Thing("ACH_01");
		// Touching ACH_01 sets ACH_01 to 1 and destroys the object within a frame; the flag stays
		// 1 for the rest of the test.
		Engine.Touch(p, ach);
		Engine.Step();
		Assert.False(ach);
		// In order: HE_SHE_DEAD sets its flag to 1, PHONE_RINGS sets GUI_INOURGODSWETRUST to 1,
		// and WALL puts both back to 2. CAMERA03_LEVEL02 changes nothing in 3.9 s, FADE_HOUSE sets
		// the house and puppet flags to 1, and WALL then resets those two as well.
		Assert.Equal((2, 2, 1, 2, 1), Touch("HE_SHE_DEAD"));
		Assert.Equal((2, 2, 1, 1, 1), Touch("PHONE_RINGS", 0.05f));
		Assert.Equal((2, 2, 2, 2, 1), Touch("WALL", 0.1f));
		Assert.Equal((2, 2, 2, 2, 1), Touch("CAMERA03_LEVEL02", 3.9f));
		Assert.Equal((1, 1, 2, 2, 1), Touch("FADE_HOUSE", 0.2f));
		Assert.Equal((2, 2, 2, 2, 1), Touch("WALL"));
	}

	[Fact]
	public void TimersPlayTurnAndDestroy()
	{
		Scene.Fresh();
		var ghost = new GameObject("Ghost");
		Animation an = ghost.AddComponent<Animation>();
		an.playAutomatically = false;
		Scene.Add<DelayedAnimationDestroy7>(ghost);
		var smoke = new GameObject("Smoke");
		var t = Scene.Add<TimedObjectDestructor>(smoke);
		(t.timeOut, t.detachChildren) = (3, true);
		// keep is copied while detachChildren is true and drop after it is set false; children are
		// added to both copies afterwards.
		var keep = (GameObject)UnityEngine.Object.Instantiate(smoke, new Vector3(), Quaternion.identity);
		t.detachChildren = false;
		var drop = (GameObject)UnityEngine.Object.Instantiate(smoke, new Vector3(), Quaternion.identity);
		GameObject kc = Scene.Child(keep, "c"), dc = Scene.Child(drop, "c");
		var house = new GameObject("House");
		Scene.Add<Rotate_House>(house);
		// Nothing is destroyed before 3 s. Between 2.9 and 3.1 s both copies go; keep's child
		// survives on its own, while drop's child goes with its parent.
		Engine.Run(2.9f);
		Assert.Equal((true, true, true, true, 0f), ((bool)keep, (bool)kc, (bool)drop, (bool)dc, house.transform.eulerAngles.y));
		Engine.Run(0.2f);
		Assert.Equal((false, true, false, false), ((bool)keep, (bool)kc, (bool)drop, (bool)dc));
		// The ghost's Take 001 clip starts between 6.9 and 7.1 s, with playAutomatically turned
		// on.
		Engine.Run(3.8f);
		Assert.Equal((false, false), (an.IsPlaying("Take 001"), an.playAutomatically));
		Engine.Run(0.2f);
		Assert.Equal((true, true), (an.IsPlaying("Take 001"), an.playAutomatically));
		// The house yaw at 7.1 s is (7.1 - 3) * 150 / 128, about 4.80 degrees, checked within
		// 0.05.
		Assert.Equal((7.1f - 3) * 150 / 128, house.transform.eulerAngles.y, 0.05f);
		// The ghost is destroyed between 13.9 and 14.1 s.
		Engine.Run(6.8f);
		Assert.True(ghost);
		Engine.Run(0.2f);
		Assert.False(ghost);
	}

	[Fact]
	public void KeysAndClicksDriveAnimationsAndTheFade()
	{
		Scene.Fresh();
		var kid = new GameObject("Kid");
		Animation ka = kid.AddComponent<Animation>();
		Scene.Add<IdleOnAnyKey>(kid);
		var doll = new GameObject("Doll");
		Animation da = doll.AddComponent<Animation>();
		Scene.Add<PlayIdleOnClick>(doll);
		var box = new GameObject("Box");
		Material m = box.AddComponent<Renderer>().material;
		m.color = Color.red;
		Scene.Add<FadeInOut_GameObject>(box);
		// The kid starts in Move, and the doll stays still until clicked.
		Engine.Step();
		Assert.Equal((true, false), (ka.IsPlaying("Move"), da.IsPlaying("idle")));
		Engine.Mouse(doll, "OnMouseDown");
		Assert.True(da.IsPlaying("idle"));
		// Holding F swaps the kid to idle and fades the box. Alpha, rounded to one decimal, reads
		// 0.5, 0 and 0.5 at 1, 2 and 3 s, then 1 after release, with red and green unchanged and
		// the kid back in Move.
		Engine.Press("f");
		var seen = new List<double>();
		for (int i = 0; i < 4; i++)
		{
			if (i == 3) Engine.Release("f");
			Engine.Run(i == 3 ? 1.1f : 1);
			seen.Add(System.Math.Round(m.color.a, 1));
			if (i == 0) Assert.True(ka.IsPlaying("idle"));
		}
		Assert.Equal(new[] { 0.5, 0, 0.5, 1 }, seen);
		Assert.Equal((true, 1f, 0f), (ka.IsPlaying("Move"), m.color.r, m.color.g));
	}
}
