/*
 * Checks the level-1 start. The first frame resets lives, ammo and several flags and disables
 * every player script and the step audio. Control then returns in two stages.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelStartTests
{
	[Fact]
	public void Level1StartLocksThePlayerAndGivesControlBackInTwoSteps()
	{
		Scene.Fresh();
		HealthControl.LIVES = 1;
		fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo = 0;
		YOU_GET_KEY01.GETKEY01 = 1;
		(Kid_Demon_follow_player_Box_Collider.KID_DEMON_BOX, KidDemonCollision.FadeKidDemonDead) = (1, 1);
		GameObject player = Scene.Player();
		Scene.Add<Stop_Input_Level01>(player);
		var steps = Scene.Add<Attiva_Disattiva_AudioSource>(player);
		Scene.Add<Stop_Input_Level01_Audio_Source>(player);

		Engine.Step();
		Assert.All(Scene.PlayerScripts, s => Assert.False(Scene.On(player, s)));
		Assert.Equal((3, 10, 11, 2), (HealthControl.LIVES, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, AmmoControl.AMMO, YOU_GET_KEY01.GETKEY01));
		Assert.Equal((2, 2, false), (Kid_Demon_follow_player_Box_Collider.KID_DEMON_BOX, KidDemonCollision.FadeKidDemonDead, steps.enabled));

		// PlatformCharacterController is still off at 12.9 s. By 13.1 s the first three scripts
		// are back, and the rest, together with the step audio, return by 13.6 s.
		Engine.Run(12.9f);
		Assert.False(Scene.On(player, "PlatformCharacterController"));
		Engine.Run(0.2f);
		Assert.All(Scene.PlayerScripts.Take(3), s => Assert.True(Scene.On(player, s)));
		Assert.All(Scene.PlayerScripts.Skip(3), s => Assert.False(Scene.On(player, s)));
		Assert.False(steps.enabled);
		Engine.Run(0.5f);
		Assert.All(Scene.PlayerScripts, s => Assert.True(Scene.On(player, s)));
		Assert.True(steps.enabled);
	}
}
