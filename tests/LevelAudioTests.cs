/*
 * Tracks AudioListener.volume and AudioSource playback as doors, triggers and timers fade or start
 * sounds.
 */
using UnityEngine;
using Xunit;

public class LevelAudioTests
{
	/// <summary>
	/// Low steps secs * 60 frames one at a time and keeps the minimum volume. A dip that recovers
	/// before the span ends is still caught, and a result of 1 means there was no dip at all.
	/// </summary>
	static float Low(float secs)
	{
		float m = 1;
		for (int i = 0; i < secs * 60; i++) { Engine.Step(); m = Mathf.Min(m, AudioListener.volume); }
		return m;
	}

	[Fact]
	public void Door01DipsTheListenerOnlyWithKey01()
	{
		Scene.Fresh();
		YOU_GET_KEY01.GETKEY01 = 2;
		GameObject p = Scene.Player(), door = Scene.Thing("DOOR01");
		Scene.Add<AUDIO_FADEINOUT>(p);
		Engine.Touch(p, door);
		// Without key 01, touching the door never lowers the volume.
		Assert.Equal(1, Low(1.5f));
		YOU_GET_KEY01.GETKEY01 = 1;
		Engine.Touch(p, door);
		// With the key, the volume is near 0.5 after 0.5 s, reaches 0 within the next second, and
		// is back at 1 after another 1.1 s.
		Engine.Run(0.5f);
		Assert.Equal(0.5f, AudioListener.volume, 0.05f);
		Assert.Equal(0, Low(1));
		Engine.Run(1.1f);
		Assert.Equal(1, AudioListener.volume);
	}

	[Fact]
	public void DoorFadesNeedTheirKeys()
	{
		Scene.Fresh();
		(YOU_GET_KEY02.GETKEY02, YOU_GET_CEMETERYKEY.GETCEMETERYKEY) = (2, 2);
		var p = new GameObject("Player");
		Scene.Add<AUDIO_FADEOUT_PROTOTYPE_NIGHT>(p).fadeTimeIn = 2;
		Engine.Step();
		// The scene opens with the listener almost silent, and it is back at full volume within
		// 1.1 s.
		Assert.InRange(AudioListener.volume, 0.001f, 0.05f);
		Engine.Run(1.1f);
		Assert.Equal(1, AudioListener.volume);
		Engine.Touch(p, Scene.Thing("DOOR02_LEVEL_02"));
		// DOOR02_LEVEL_02 fades out only with key 02: half volume at 0.5 s and silent by 1.1 s.
		Assert.Equal(1, Low(1.1f));
		YOU_GET_KEY02.GETKEY02 = 1;
		Engine.Touch(p, Scene.Thing("DOOR02_LEVEL_02"));
		Engine.Run(0.5f);
		Assert.Equal(0.5f, AudioListener.volume, 0.05f);
		Engine.Run(0.6f);
		Assert.Equal(0, AudioListener.volume);
		// DOOR_FOR_LEVEL03 needs no key. It starts a new fade from near full volume and reaches 0
		// within 1.1 s.
		Engine.Touch(p, Scene.Thing("DOOR_FOR_LEVEL03"));
		Engine.Step();
		Assert.InRange(AudioListener.volume, 0.9f, 1);
		Engine.Run(1.1f);
		Assert.Equal(0, AudioListener.volume);

		Scene.Fresh();
		var q = new GameObject("Player");
		Scene.Add<AUDIO_FADEOUT_LEVEL07>(q);
		// AUDIO_FADEOUT_LEVEL07 does the same for CEMETERYGATE, gated on GETCEMETERYKEY.
		Engine.Touch(q, Scene.Thing("CEMETERYGATE"));
		Assert.Equal(1, Low(1.1f));
		YOU_GET_CEMETERYKEY.GETCEMETERYKEY = 1;
		Engine.Touch(q, Scene.Thing("CEMETERYGATE"));
		Engine.Run(1.1f);
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void LoopsStartOnTimeTheMusicFadesAt29sAndTheListenerGoesAt31s()
	{
		Scene.Fresh();
		var g = new GameObject("Sounds");
		var fog = Scene.Add<Audio_Fog_Loop_Start>(g).Audio_Fog_Loop;
		var kid = Scene.Add<Audio_KID_DEMON_Loop_Start>(g).Audio_Kid_Demon_Loop;
		var rain = Scene.Add<Audio_Rain_Level04_Loop_Start>(g).Audio_Rain_Level04_Loop;
		Scene.Add<AUDIO_FADEOUT_DIMENSIONE_ALTERNATIVA_PROTOTYPE_NIGHT>(g);
		var l = new GameObject("Listener");
		Scene.Add<AudioListener_Destroy_DimensioneAlternativa>(l);
		var seen = new System.Collections.Generic.List<(bool, bool, bool, bool, bool)>();
		// The samples fall at 14.9, 15.1, 18.4, 18.5, 30.9, 31.1, 219.9 and 220.1 s. Fog starts
		// near 15 s and the kid demon loop between 18.4 and 18.5 s. The volume is below half by
		// 30.9 s, the listener object is gone by 31.1 s, and rain starts near 220 s.
		foreach (float t in new[] { 14.9f, 0.2f, 3.3f, 0.1f, 12.4f, 0.2f, 188.8f, 0.2f })
		{
			Engine.Run(t);
			seen.Add((fog.isPlaying, kid.isPlaying, rain.isPlaying, l, AudioListener.volume > 0.5f));
		}
		Assert.Equal(new[] { (false, false, false, true, true), (true, false, false, true, true), (true, false, false, true, true),
			(true, true, false, true, true), (true, true, false, true, false), (true, true, false, false, false), (true, true, false, false, false),
			(true, true, true, false, false) }, seen);
	}

	[Fact]
	public void TriggersPlayTheirSoundsAndClearTheirObjects()
	{
		Scene.Fresh();
		(YOU_GET_KEY02.GETKEY02, kill_the_audio_cat.cat_killed, BabyCryTrigger.gotHit) = (2, 2, false);
		var p = new GameObject("Player");
		var baby = Scene.Add<BabyCryTrigger>(p).Crying_baby;
		var boy = Scene.Add<BoyAudioTrigger>(p).Audio_Boy;
		var cat = Scene.Add<kill_the_audio_cat>(p).Audio_Cat;
		var phone = Scene.Add<kill_the_audio_phone>(p).Phone_Rings;
		GameObject ghost = Scene.Thing("GHOST_FRAME_01"), kid = Scene.Thing("MOVE_THE_BOY"), tripod = Scene.Thing("TRIPOD"), ring = Scene.Thing("PHONE_RINGS");
		Engine.Touch(p, ring);
		Engine.Touch(p, tripod);
		// Without key 02 the phone trigger is ignored. The TRIPOD contact plays the cat and sets
		// cat_killed to 1.
		Assert.Equal((false, false, true, false, 1), (baby.isPlaying, boy.isPlaying, cat.isPlaying, phone.isPlaying, kill_the_audio_cat.cat_killed));
		Engine.Touch(p, ghost);
		Engine.Touch(p, kid);
		Assert.Equal((true, true, false, true), (baby.isPlaying, boy.isPlaying, phone.isPlaying, BabyCryTrigger.gotHit));
		// Objects clear on different timers. The ghost goes within 0.2 s. The tripod goes between
		// 1.9 and 2.1 s, when cat_killed returns to 2. The boy's trigger goes between 2.1 and 4.1
		// s.
		Engine.Run(0.2f);
		Assert.Equal((false, true, true), ((bool)ghost, (bool)kid, (bool)ring));
		Engine.Run(1.7f);
		Assert.Equal((true, 1), ((bool)tripod, kill_the_audio_cat.cat_killed));
		Engine.Run(0.2f);
		Assert.Equal((true, false, 2), ((bool)kid, (bool)tripod, kill_the_audio_cat.cat_killed));
		Engine.Run(2);
		Assert.False(kid);
		YOU_GET_KEY02.GETKEY02 = 1;
		Engine.Touch(p, ring);
		Engine.Step();
		Assert.Equal((true, false), (phone.isPlaying, (bool)ring));

		// Start_Music_Level_01 reacts to the same PHONE_RINGS tag by starting the level music and
		// removing the trigger.
		var q = new GameObject("Player2");
		var music = Scene.Add<Start_Music_Level_01>(q).Music_Level_01;
		GameObject ring2 = Scene.Thing("PHONE_RINGS");
		Engine.Touch(q, ring2);
		Engine.Step();
		Assert.Equal((true, false), (music.isPlaying, (bool)ring2));
	}

	[Fact]
	public void CFMMuteTheSourceOneKeyAtATimeWhilePlaying()
	{
		Scene.Fresh();
		var g = new GameObject("Steps");
		var src = g.AddComponent<AudioSource>();
		src.volume = 0.04f;
		Scene.Add<Pause_con_AMMO_GUI_4>(g);
		var a = Scene.Add<Attiva_Disattiva_AudioSource>(g);
		(float, bool, bool, bool) Key(string k, float run = 0)
		{
			Engine.Press(k);
			Engine.Step();
			Engine.Run(run);
			return (src.volume, a.controls_audio_c, a.controls_audio_f, a.controls_audio_m);
		}
		Key("p");
		// c does nothing after the first p but mutes the source after the second, so the mute keys
		// answer in only one pause state.
		Assert.Equal((0.04f, false, false, false), Key("c"));
		Key("p");
		Assert.Equal((0f, true, false, false), Key("c"));
		// While c is active, f and m are refused, and a second c leaves it on at a near-silent
		// volume. Any other key restores 0.04 and frees the slot for f.
		Assert.Equal((0f, true, false, false), Key("f"));
		Assert.Equal((1e-8f, true, false, false), Key("c", 0.9f));
		Assert.Equal((1e-8f, true, false, false), Key("m"));
		Assert.Equal((0.04f, false, false, false), Key("x", 0.2f));
		Assert.Equal((0f, false, true, false), Key("f"));
	}
}
