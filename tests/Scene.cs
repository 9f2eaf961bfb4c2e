using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds the objects the tests play, as the levels have them.</summary>
static class Scene
{
	/// <summary>An empty engine, and the state every level shares as a new game starts it.</summary>
	public static void Fresh()
	{
		Engine.Reset();
		Pause_con_AMMO_GUI_4.SPARA = 2;
		ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro = 2;
		ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinblack = 3;
		ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinperlibro = 2;
		ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN.fadeinblack = 3;
		HealthControl.LIVES = 3;
		fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo = 10;
		AmmoControl.AMMO = 11;
	}

	/// <summary>Adds the script with each of its sound fields given an audio source, as the inspector would.</summary>
	public static T Add<T>(GameObject g) where T : Component, new()
	{
		T script = g.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields())
			if (f.FieldType == typeof(AudioSource) && f.GetValue(script) == null) f.SetValue(script, g.AddComponent<AudioSource>());
		return script;
	}

	public static GameObject Thing(string tag) => new GameObject(tag) { tag = tag };

	/// <summary>The object runs into a new thing with this tag; a frame passes. Returns the thing.</summary>
	public static GameObject Hit(GameObject g, string tag)
	{
		GameObject thing = Thing(tag);
		Engine.Touch(g, thing);
		Engine.Step();
		return thing;
	}

	/// <summary>A prefab that Instantiate copies: an object with a rigidbody.</summary>
	public static Transform Prefab(string name)
	{
		var g = new GameObject(name);
		g.AddComponent<Rigidbody>();
		return g.transform;
	}

	public static GameObject Child(GameObject parent, string name)
	{
		var g = new GameObject(name);
		g.transform.parent = parent.transform;
		return g;
	}

	/// <summary>The player with its scripts as the levels have them.</summary>
	public static GameObject Player()
	{
		var p = new GameObject("Player") { tag = "Player" };
		p.AddComponent<Animation>();
		p.AddComponent<Light>();
		Child(p, "spawnPoint").transform.position = new Vector3(0, 1, 1);
		Child(p, "spawnPoint2");
		var fire = Add<fireBall_CON_CURA_E_FINALE_AMMO_GUI_4>(p);
		fire.bullitPrefab = Prefab("bullet");
		fire.gun_smoke = Prefab("smoke");
		fire.light_gun = Prefab("flash");
		fire.LightShotFire = p.GetComponent<Light>();
		Add<Pause_con_AMMO_GUI_4>(p);
		Add<F_FOR_FILEMENU>(p);
		Add<ATTIVA_GUI_TEXTURE_CONTROLS_CON_C>(p);
		Add<ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN>(p);
		Add<PlatformCharacterController>(p);
		Add<NormalCharacterMotor>(p);
		return p;
	}

	public static bool On(GameObject g, string script) => ((Behaviour)g.GetComponent(script)).enabled;

	public static bool AllOn(GameObject player) => PlayerScripts.All(s => On(player, s));

	/// <summary>How many objects with this tag the scene holds, as projectiles are counted.</summary>
	public static int Count(string tag) => Engine.Objects.Count(g => g.tag == tag);

	/// <summary>The alpha the last OnGUI pass drew this texture with.</summary>
	public static float Alpha(Texture t) => Engine.Drawn.Single(d => d.What == t).Alpha;

	/// <summary>The player's scripts that the book, the map, the menus and the doors switch off.</summary>
	public static readonly string[] PlayerScripts =
	{
		"fireBall_CON_CURA_E_FINALE_AMMO_GUI_4", "PlatformCharacterController", "NormalCharacterMotor", "Pause_con_AMMO_GUI_4",
		"F_FOR_FILEMENU", "ATTIVA_GUI_TEXTURE_CONTROLS_CON_C", "ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN",
	};

	/// <summary>A screen texture object: a GUITexture with the given script on it.</summary>
	public static T Hud<T>(bool shown = false) where T : Component, new()
	{
		var g = new GameObject(typeof(T).Name);
		g.AddComponent<GUITexture>().enabled = shown;
		return Add<T>(g);
	}
}
