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
		GameObject player = Scene.Player();
		Scene.Add<Stop_Input_Level01>(player);

		Engine.Step();
		Assert.All(Scene.PlayerScripts, s => Assert.False(Scene.On(player, s)));
		Assert.Equal((3, 10, 11, 2), (HealthControl.LIVES, fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo, AmmoControl.AMMO, YOU_GET_KEY01.GETKEY01));

		Engine.Run(12.9f);
		Assert.False(Scene.On(player, "PlatformCharacterController"));
		Engine.Run(0.2f);
		Assert.All(Scene.PlayerScripts.Take(3), s => Assert.True(Scene.On(player, s)));
		Assert.All(Scene.PlayerScripts.Skip(3), s => Assert.False(Scene.On(player, s)));
		Engine.Run(0.5f);
		Assert.All(Scene.PlayerScripts, s => Assert.True(Scene.On(player, s)));
	}
}
