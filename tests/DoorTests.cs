/*
 * Runs every locked door through the same table. First the door is touched without its item, where
 * it plays a refusal sound and then resets. Then it is touched with the item, where player scripts
 * are switched off, the fade texture darkens and a level is requested after the wait. Static flags
 * are read and written by reflection, so one theory covers every door and item type.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DoorTests
{
	/// <summary>
	/// Set and Get read and write public static int fields by name, because the door and item types
	/// change from row to row.
	/// </summary>
	static void Set(Type t, string f, int v) => t.GetField(f).SetValue(null, v);
	static int Get(Type t, string f) => (int)t.GetField(f).GetValue(null);

	[Theory]
	[InlineData(typeof(CEMETERYGATE), typeof(YOU_GET_CEMETERYKEY), "GETCEMETERYKEY", "CEMETERYGATE", "GUI_UsedCemeteryKeyforCemeteryGate", null, 2f, "1111001")]
	[InlineData(typeof(DOOR_MANSION), typeof(YOU_GET_CODE_MANSION), "GETCODEMANSION", "DOOR_MANSION", "GUI_UsedCodeMansion", null, 2f, "1111001")]
	[InlineData(typeof(DOOR02), typeof(YOU_GET_KEY02), "GETKEY02", "DOOR02_LEVEL_02", "GUI_UsedKeyHouseforDoor02", "Prototype_Night_Level06_v02", 3f, "1111000")]
	[InlineData(typeof(DOOR01), typeof(YOU_GET_KEY01), "GETKEY01", "DOOR01", "GUI_UsedKeyHouseforDoor01", "Prototype_Night_Level02_v17_Telecamera_Alternativa", 2f, "1111001")]
	[InlineData(typeof(SWORDGATE), typeof(YOU_GET_THE_SWORD), "GETTHESWORD", "SWORDGATE", "GUI_UsedTheSwordforSwordGate", "Prototype_Night_Big_Puppet", 2f, "1111111")]
	[InlineData(typeof(SHIELD), typeof(YOU_GET_THE_SHIELD), "GETTHESHIELD", "THE_SHIELD", "GUI_UsedTheShield", "Prototype_Night_Level32_Dimensione_Alternativa_v02", 2f, "1111111")]
	public void DoorRefusesWithoutItsItemAndOpensWithIt(Type door, Type item, string got, string tag, string flag, string scene, float wait, string off)
	{
		Scene.Fresh();
		Set(item, got, 2);
		Set(door, flag, 3);
		GameObject player = Scene.Player();
		var script = (Component)typeof(Scene).GetMethod("Add").MakeGenericMethod(door).Invoke(null, new object[] { player });
		var tex = new Texture2D();
		door.GetField("fadeOutTexture").SetValue(script, tex);
		AudioSource[] s = door.GetFields().Where(f => f.FieldType == typeof(AudioSource)).Select(f => (AudioSource)f.GetValue(script)).ToArray();
		GameObject gate = Scene.Thing(tag);
		// Level 5 is loaded and the request is then cleared, so LevelAsked starts null. Rows
		// without a scene name expect level 6, one past this level.
		Application.LoadLevel(5);
		Engine.LevelAsked = null;
		Engine.Step();
		// Off writes '1' for each player script that is disabled and '0' for each one that is
		// enabled, in Scene.PlayerScripts order. For example, "1111001" means the first four
		// scripts and the last one are off.
		string Off() => string.Concat(Scene.PlayerScripts.Select(n => Scene.On(player, n) ? '0' : '1'));

		Engine.Touch(player, gate);
		// Without the item, only the refusal source s[1] plays, the flag drops to 2 and every
		// script stays on. After 0.15 s the flag is back at 3 and no level has been asked for.
		Assert.Equal((false, true, 2, "0000000"), (s[0].isPlaying, s[1].isPlaying, Get(door, flag), Off()));
		Engine.Run(0.15f);
		Assert.Equal((3, null), (Get(door, flag), Engine.LevelAsked));

		Set(item, got, 1);
		Engine.Touch(player, gate);
		Engine.Step();
		Assert.Equal((true, 1, off), (s[0].isPlaying, Get(door, flag), Off()));
		// The fade alpha starts near 0 and grows about 0.3 per second of the wait. For a 2 s wait
		// it is 0.5 to 0.6 just before the end; for DOOR02's 3 s wait it is 0.8 to 0.9.
		Assert.InRange(Scene.Alpha(tex), 0f, 0.01f);
		Engine.Run(wait - 0.1f);
		Assert.Null(Engine.LevelAsked);
		Assert.InRange(Scene.Alpha(tex), 0.3f * wait - 0.1f, 0.3f * wait);
		Engine.Run(0.2f);
		Assert.Equal(scene ?? (object)6, Engine.LevelAsked);
	}

	[Fact]
	public void CemeteryGateHidesWithoutKeyAndUsedNoticesShowWhileTheDoorIsOpen()
	{
		Scene.Fresh();
		YOU_GET_CEMETERYKEY.GETCEMETERYKEY = 2;
		GameObject shut = new GameObject("gate"), open = new GameObject("gate2");
		shut.AddComponent<CemeteryKeyGate>();
		Engine.Step();
		YOU_GET_CEMETERYKEY.GETCEMETERYKEY = 1;
		open.AddComponent<CemeteryKeyGate>();
		Engine.Step();
		// CemeteryKeyGate deactivates its object when GETCEMETERYKEY is 2 at start, and keeps it
		// active when the flag is 1.
		Assert.Equal((false, true), (shut.activeSelf, open.activeSelf));

		CEMETERYGATE.GUI_UsedCemeteryKeyforCemeteryGate = 3;
		YOU_GET_KEY02.GETKEY02 = 1;
		DOOR02.GUI_UsedKeyHouseforDoor02 = 1;
		Disable_GUI_You_Used_Key_House_02.StopGUIYouUsedKeyHouse02 = 2;
		var used = Scene.Hud<GUI_You_Used_Cemetery_Key>();
		var house = Scene.Hud<GUI_You_Used_Key_House_02>();
		house.gameObject.AddComponent<Disable_GUI_You_Used_Key_House_02>();
		Engine.Run(0.5f);
		// The cemetery notice stays hidden while the gate flag is 3. The house notice shows
		// because its key flag and door flag are both 1.
		Assert.Equal((false, true), (used.guiTexture.enabled, house.guiTexture.enabled));
		CEMETERYGATE.GUI_UsedCemeteryKeyforCemeteryGate = 1;
		// With the gate flag at 1, the cemetery notice shows for about 2 s and is then destroyed.
		// The house notice turns off and resets StopGUIYouUsedKeyHouse02 to 1.
		Engine.Run(1.9f);
		Assert.True(used.guiTexture.enabled);
		Engine.Run(0.2f);
		Assert.False(used);
		Assert.Equal((false, false, 1), (house.guiTexture.enabled, house.enabled, Disable_GUI_You_Used_Key_House_02.StopGUIYouUsedKeyHouse02));
	}
}
