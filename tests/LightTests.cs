/*
 * Checks torch and lamp scripts by pressing keys one frame at a time and sampling light state at
 * fixed intervals.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LightTests
{
	/// <summary>
	/// Keys presses each key and steps once, so consecutive keys are handled in separate frames.
	/// </summary>
	static void Keys(params string[] keys)
	{
		foreach (string k in keys) { Engine.Press(k); Engine.Step(); }
	}

	[Fact]
	public void Level7TorchAnswersLOnlyAfter21_5sAndWhilePlaying()
	{
		Scene.Fresh();
		TorciaOnOff.Torcia = 0;
		GameObject p = Scene.Player();
		var torch = Scene.Add<TorciaOnOff>(p);
		Light light = torch.linkedLight = new GameObject("Torch").AddComponent<Light>();
		Scene.Add<Stop_Input_LightOnOff_Level07>(p);
		// L is ignored until about 21.5 s. After that it toggles the light, setting Torcia to 2
		// when the light goes off and to 1 when it comes on.
		Engine.Run(21.4f);
		Keys("l");
		Assert.Equal((true, 0), (light.enabled, TorciaOnOff.Torcia));
		Engine.Run(0.2f);
		Keys("l");
		Assert.Equal((false, 2), (light.enabled, TorciaOnOff.Torcia));
		// While SPARA is 1, the L press is ignored.
		Keys("p", "l");
		Assert.Equal((false, 1), (light.enabled, Pause_con_AMMO_GUI_4.SPARA));
		Keys("p", "l");
		Assert.Equal((true, 1), (light.enabled, TorciaOnOff.Torcia));
	}

	[Fact]
	public void FlickerAndPoleLightsAlternateTheirRangeAndThePoleBlinks()
	{
		Scene.Fresh();
		var f = new GameObject("Flicker");
		Light fl = f.AddComponent<Light>();
		Scene.Add<LightFlickerOne>(f).waitingTime = 0.5f;
		var pole = new GameObject("Pole");
		var b = Scene.Add<PoleLightBlinker>(pole);
		Light pl = b.PoleLight = pole.AddComponent<Light>();
		b.waitingTime = 1;
		var seen = new List<(float, float, bool)>();
		// Samples at 0.3, 0.9, 1.4, 2.1 and 2.7 s show the flicker range switching between 3 and
		// 0.5, the pole range doing the same on its own timing, and the pole light turning on and
		// off at each sample.
		foreach (float t in new[] { 0.3f, 0.6f, 0.5f, 0.7f, 0.6f })
		{
			Engine.Run(t);
			seen.Add((fl.range, pl.range, pl.enabled));
		}
		Assert.Equal(new[] { (3f, 3f, true), (0.5f, 3f, false), (3f, 0.5f, true), (3f, 3f, false), (0.5f, 3f, true) }, seen);
	}

	[Fact]
	public void Level03TorchFlickersAndLevel01TorchWaits13s()
	{
		Scene.Fresh();
		var t3 = Scene.Add<TorciaOnOff_Level03>(new GameObject("Player3"));
		Light light = t3.linkedLight = new GameObject("Torch").AddComponent<Light>();
		var p1 = new GameObject("Player1");
		var torch1 = Scene.Add<TorciaOnOff>(p1);
		torch1.linkedLight = new GameObject("Torch1").AddComponent<Light>();
		Scene.Add<Stop_Input_TorciaOnOff_Level01>(p1);
		var seen = new List<(bool, float, bool)>();
		foreach (float t in new[] { 3, 0.6f, 0.7f, 0.7f, 5, 2.9f, 0.2f, 3.4f, 10.3f })
		{
			Engine.Run(t);
			// The L press lands at 10 s, before the fifth sample, and turns the level-03 torch
			// off; the level-01 torch script stays disabled until between 12.9 and 13.1 s.
			if (seen.Count == 4) Keys("l");
			seen.Add((light.enabled, light.intensity, torch1.enabled));
		}
		Assert.Equal(new[] { (true, 1f, false), (true, 5f, false), (false, 0f, false), (true, 4f, false), (false, 4f, false),
			(false, 4f, false), (false, 4f, true), (true, 4f, true), (true, 8f, true) }, seen);
		Assert.True(torch1.linkedLight.enabled);
	}
}
