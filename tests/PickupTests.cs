/*
 * Checks the pickup scripts on the player: touching a tagged item plays its sound and sets its
 * static flags to 1, and some items ignore later touches. It also checks that the file and shield
 * notices are drawn and then hidden, and that a save script stores a collected file in
 * PlayerPrefs.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class PickupTests
{
	[Fact]
	public void AFileAndTheShieldAreTakenOnceAndTheirNoticesHideAfterTwoSeconds()
	{
		Scene.Fresh();
		(YOU_GET_FILE_01.GETFILE01, YOU_GET_FILE_01.gotHitFile01, Disable_GUI_You_Get_File_01.StopGUIYougetfile01) = (2, false, 2);
		(YOU_GET_THE_SHIELD.GETTHESHIELD, YOU_GET_THE_SHIELD.gotHitTheShield, GUI_You_Get_The_Shield.StopGUIYougetTheShield) = (2, false, 2);
		var p = Scene.Thing("Player");
		var f = Scene.Add<YOU_GET_FILE_01>(p);
		var fn = Scene.Add<GUI_You_Get_File_01>(p);
		Scene.Add<Disable_GUI_You_Get_File_01>(p);
		var s = Scene.Add<YOU_GET_THE_SHIELD>(p);
		var sn = Scene.Add<GUI_You_Get_The_Shield>(p);
		Scene.Add<Disable_GUI_You_Get_The_Shield>(p);
		(fn.noticeTexture, sn.noticeTexture) = (new Texture2D(), new Texture2D());
		Engine.Step();
		// Before any touch, nothing is drawn.
		Assert.Empty(Engine.Drawn);
		// The first touch returns false, plays the file sound and sets GETFILE01 to 1.
		Assert.False(Scene.Hit(p, "FILE_01"));
		Assert.Equal((true, 1), (f.GETFILE01_AUDIO.isPlaying, YOU_GET_FILE_01.GETFILE01));
		Engine.Run(1);
		Assert.False(Scene.Hit(p, "THE_SHIELD"));
		Assert.True(s.THESHIELD_AUDIO.isPlaying);
		// One second later both notices are drawn, the file's first.
		Assert.Equal(new[] { fn.noticeTexture, sn.noticeTexture }, Engine.Drawn.Select(d => d.What));
		// With the sound stopped, a second touch of the file returns true and does not restart it.
		f.GETFILE01_AUDIO.Stop();
		Assert.True(Scene.Hit(p, "FILE_01"));
		Assert.False(f.GETFILE01_AUDIO.isPlaying);
		// Each notice switches off about two seconds after its own pickup: the file's by 2 s, and
		// the shield's, picked up at 1 s, by 3.1 s.
		Engine.Run(1);
		Assert.Equal((false, true), (fn.enabled, sn.enabled));
		Assert.Equal(sn.noticeTexture, Engine.Drawn.Single().What);
		Engine.Run(1.1f);
		Assert.False(sn.enabled);
		Assert.Empty(Engine.Drawn);
	}

	static (bool, bool) TakeTwo<T>(string tag) where T : Component, new()
	{
		Scene.Fresh();
		// Resets the item's public statics: int fields to 2, every other field to false.
		foreach (var f in typeof(T).GetFields(BindingFlags.Static | BindingFlags.Public)) f.SetValue(null, f.FieldType == typeof(int) ? 2 : false);
		var p = Scene.Thing("Player");
		Scene.Add<T>(p);
		var a = p.GetComponent<AudioSource>();
		Assert.False(Scene.Hit(p, tag));
		Assert.True(a.isPlaying);
		Assert.All(typeof(T).GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => f.FieldType == typeof(int)), f => Assert.Equal(1, f.GetValue(null)));
		a.Stop();
		// Returns the second touch's Hit result and whether that touch restarted the stopped
		// sound.
		return (Scene.Hit(p, tag), a.isPlaying);
	}

	[Fact]
	public void GuardedPickupsAreTakenOnceAndTheOthersEveryTime()
	{
		// Guarded items answer the second touch with true and stay silent.
		Assert.All(new[] { TakeTwo<YOU_GET_FILE_01>("FILE_01"), TakeTwo<YOU_GET_CEMETERYKEY>("CEMETERYKEY"), TakeTwo<YOU_GET_CODE_MANSION>("CODE_MANSION"),
			TakeTwo<YOU_GET_THE_SHIELD>("THE_SHIELD"), TakeTwo<YOU_GET_THE_SWORD>("THE_SWORD") }, r => Assert.Equal((true, false), r));
		// The keys and the gold cross play their sound again on every touch.
		Assert.All(new[] { TakeTwo<YOU_GET_KEY01>("KEY01"), TakeTwo<YOU_GET_KEY02>("KEY02"), TakeTwo<YOU_GET_GOLD_CROSS>("GOLD_CROSS") },
			r => Assert.Equal((false, true), r));
	}

	[Fact]
	public void SaveFileStoresACollectedFile()
	{
		Scene.Fresh();
		YOU_GET_FILE_01.GETFILE01 = 2;
		Scene.Add<SaveFile01>(new GameObject("save"));
		// With GETFILE01 at 2, File01 reads 0; once it is 1, the next frame stores 1.
		Engine.Step();
		Assert.Equal(0, PlayerPrefs.GetInt("File01"));
		YOU_GET_FILE_01.GETFILE01 = 1;
		Engine.Step();
		Assert.Equal(1, PlayerPrefs.GetInt("File01"));
	}
}
