using System.Linq;
using UnityEngine;
using Xunit;

public class CameraTests
{
	/// <summary>
	/// The i-th Camera field that GetFields returns takes on[i], so on needs at least as many
	/// characters as there are fields.
	/// </summary>
	static Camera[] Cams(object s, string on) => s.GetType().GetFields().Where(f => f.FieldType == typeof(Camera)).Select((f, i) =>
	{
		var c = new GameObject(f.Name).AddComponent<Camera>();
		c.enabled = on[i] == '1';
		f.SetValue(s, c);
		return c;
	}).ToArray();

	static string On(Camera[] c) => string.Concat(c.Select(x => x.enabled ? 1 : 0));

	/// <summary>
	/// True when forward is within 0.01 of the unit direction to the point, that is, when the
	/// transform looks at it.
	/// </summary>
	static void Faces(Transform t, Vector3 at) => Assert.True(Vector3.Distance(t.forward, (at - t.position).normalized) < 0.01f);

	[Fact]
	public void CloseUpCameraTakesOverNearTheBuildingAndLooksAtThePlayer()
	{
		Scene.Fresh();
		var player = Scene.Thing("Player").transform;
		var s = Scene.Add<ChangeCamera_Near_Building_01_Level07>(new GameObject("building"));
		s.target = player;
		Camera[] c = Cams(s, "1111110");
		Transform near = c[6].transform;
		near.position = new Vector3(0, 5, -5);
		// The building stands at the origin, so the player starts 5 units away.
		player.position = new Vector3(5, 0, 0);
		Engine.Run(0.5f);
		Assert.Equal(("1111110", 0f), (On(c), near.eulerAngles.y));
		player.position = new Vector3(2, 0, 0);
		// SPARA is a static of Pause_con_AMMO_GUI_4. At 1, the close-up neither turns nor takes
		// over, even at 2 units.
		Pause_con_AMMO_GUI_4.SPARA = 1;
		Engine.Run(0.5f);
		Assert.Equal(("1111110", 0f), (On(c), near.eulerAngles.y));
		Pause_con_AMMO_GUI_4.SPARA = 2;
		player.position = new Vector3(3.5f, 0, 0);
		// At 3.5 units with SPARA at 2, the close-up already turns to the player while the other
		// six cameras stay on.
		Engine.Step();
		Assert.Equal("1111110", On(c));
		Faces(near, player.position);
		player.position = new Vector3(2, 0, 0);
		Engine.Step();
		// At 2 units the close-up takes over: the other six go off and it keeps facing the player.
		Assert.Equal("0000001", On(c));
		Faces(near, player.position);
	}

	[Fact]
	public void LevelCamerasOpenAndSwitchOnTriggersAndTimers()
	{
		Scene.Fresh();
		Camera[] l1 = Cams(Scene.Add<ChangeCameraAuto_Level01>(new GameObject("l1")), "10111");
		var zone = new GameObject("zone");
		Camera[] l6 = Cams(Scene.Add<ChangeCameraAuto_Level06>(zone), "011111");
		Camera[] t = Cams(Scene.Add<TimedCameraSwitcher>(new GameObject("t")), "101111");
		Engine.Step();
		// After one frame each script leaves one camera on: the second of Level01's, the first of
		// Level06's and the second of the timer's.
		Assert.Equal(("01000", "100000", "010000"), (On(l1), On(l6), On(t)));
		Engine.Touch(zone, Scene.Thing("Player"));
		// Each tuple gives run time, then the Level06 and timer states. Level06 goes to camera 2
		// after the touch, to camera 3 between 9.9 and 10.1 s, and back to camera 1 between 15.9
		// and 16.1 s. The timer goes to camera 3 between 11.9 and 12.1 s and to camera 1 between
		// 23.9 and 24.1 s.
		foreach (var (sec, a, b) in new[] { (9.9f, "010000", "010000"), (0.2f, "001000", "010000"), (1.8f, "001000", "010000"),
			(0.2f, "001000", "001000"), (3.8f, "001000", "001000"), (0.2f, "100000", "001000"), (7.8f, "100000", "001000"), (0.2f, "100000", "100000") })
		{
			Engine.Run(sec);
			Assert.Equal((a, b), (On(l6), On(t)));
		}
	}

	[Fact]
	public void IntroFadesBetweenItsThreeViews()
	{
		Scene.Fresh();
		Camera[] c = Cams(Scene.Add<IntroCameraSequence>(new GameObject("intro")), "101111");
		// Single requires exactly one recorded GUI texture, the fade, and reads its alpha.
		float Alpha() => Engine.Drawn.Single().Alpha;
		Engine.Run(5.9f);
		Assert.Equal(("010000", 0f), (On(c), Alpha()));
		Engine.Run(5f);
		Assert.Equal("010000", On(c));
		// At 10.9 s the fade is nearly full while the second view is still on. The switch to the
		// third view comes before 11.1 s.
		Assert.True(Alpha() > 0.95f);
		Engine.Run(0.2f);
		Assert.Equal("001000", On(c));
		Engine.Run(10.3f);
		Assert.Equal("001000", On(c));
		Engine.Run(0.2f);
		// The third view lasts until between 21.4 and 21.6 s, when the first camera comes on.
		Assert.Equal("100000", On(c));
	}

	[Fact]
	public void Level03EntriesMoveAndTurnTheMainCamera()
	{
		Scene.Fresh();
		var s = Scene.Add<ChangeCameraAuto_Level03_CAMERA_ROTATION_ALWAYS>(new GameObject("zone"));
		Camera[] c = Cams(s, "01");
		Transform main = new GameObject("main") { tag = "MainCamera" }.AddComponent<Camera>().transform;
		Engine.Step();
		Assert.Equal("10", On(c));
		// Touch acts without a Step. A Player entering does not move the main camera, which is
		// found by its MainCamera tag.
		Engine.Touch(s.gameObject, Scene.Thing("Player"));
		Assert.Equal(new Vector3(), main.position);
		Engine.Touch(s.gameObject, Scene.Thing("CAMERA00_LEVEL03"));
		Assert.Equal(-5.8f, main.position.z, 3);
		Faces(main, main.position + new Vector3(1, 0, 0));
		// A second CAMERA00_LEVEL03 entry turns the camera from +x to -z.
		Engine.Touch(s.gameObject, Scene.Thing("CAMERA00_LEVEL03"));
		Faces(main, main.position + new Vector3(0, 0, -1));
		Engine.Touch(s.gameObject, Scene.Thing("CAMERA01_LEVEL03"));
		// CAMERA01_LEVEL03 moves the camera to z = -8.19, facing +z.
		Assert.Equal(-8.19f, main.position.z, 2);
		Faces(main, main.position + new Vector3(0, 0, 1));
	}

	[Fact]
	public void FollowAndLookAtCamerasTrackTheTarget()
	{
		Scene.Fresh();
		var target = new GameObject("p").transform;
		// A yaw of 90 makes the target face +x.
		target.eulerAngles = new Vector3(0, 90, 0);
		var f = Scene.Add<SmoothFollow>(new GameObject("f"));
		f.target = target;
		var look = new GameObject("l");
		var body = look.AddComponent<Rigidbody>();
		var l = Scene.Add<SmoothLookAt>(look);
		l.target = target;
		look.transform.position = new Vector3(-10, 0, 0);
		Engine.Step();
		Assert.True(body.freezeRotation);
		// After one frame the look-at object has turned only a little from its start facing +z,
		// although the target lies along +x, so the turn is eased.
		Assert.True(look.transform.forward.z > 0.8f);
		Engine.Run(5);
		// After 5 s the follower sits 10 units behind the target's +x facing and 5 above it, at
		// (-10, 5, 0).
		Assert.True(Vector3.Distance(f.transform.position, new Vector3(-10, 5, 0)) < 0.1f);
		Faces(f.transform, target.position);
		Faces(look.transform, target.position);
	}

	[Fact]
	public void TripodAttackShakesTheCameraAfter2Point7Seconds()
	{
		Scene.Fresh();
		// TripodAttack is static and TRIPOD sets it to 1, so it is put back to 2 first.
		TRIPOD.TripodAttack = 2;
		var cam = Scene.Add<CAMERA_SHAKE_TRIPOD>(new GameObject("cam")).transform;
		cam.position = new Vector3(0, 5, 0);
		Engine.Run(3);
		Assert.Equal(5f, cam.position.y);
		TRIPOD.TripodAttack = 1;
		Engine.Run(2.6f);
		Assert.Equal(5f, cam.position.y);
		Engine.Run(0.2f);
		// The shake waits between 2.6 and 2.8 s after TripodAttack turns 1, then moves y from 5 to
		// 1.4.
		Assert.Equal(1.4f, cam.position.y);
	}
}
