// The engine's part, and no more: builds a small level-1 scene from the game's scripts, plays a
// short run through the stand-in's frame loop and prints what the scripts did.
using System;
using System.Linq;
using UnityEngine;

Engine.Reset();
Texture2D health1 = new Texture2D { name = "1 life" }, health2 = new Texture2D { name = "2 lives" }, health3 = new Texture2D { name = "3 lives" };

var player = new GameObject("Player");
// Each call attaches a new AudioSource, so every sound field below gets its own source with its
// own isPlaying flag. The audio property would find only the first of them.
AudioSource Sound() => player.AddComponent<AudioSource>();
player.AddComponent<Animation>();
new GameObject("spawnPoint").transform.parent = player.transform;
new GameObject("spawnPoint2").transform.parent = player.transform;
// AddComponent sends Awake before it returns, so each script wakes before its sound fields on the
// next line are assigned.
var fire = player.AddComponent<fireBall_CON_CURA_E_FINALE_AMMO_GUI_4>();
fire.HitByEnemy = Sound(); fire.BreathBeforeShot = Sound();
player.AddComponent<Pause_con_AMMO_GUI_4>();
var files = player.AddComponent<F_FOR_FILEMENU>();
files.OpenFileMenu = Sound(); files.TurnFileMenu = Sound();
var book = player.AddComponent<ATTIVA_GUI_TEXTURE_CONTROLS_CON_C>();
book.TurningPage = Sound(); book.CloseBook = Sound();
var map = player.AddComponent<ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN>();
map.TurningPage = Sound(); map.CloseBook = Sound();
player.AddComponent<PlatformCharacterController>();
player.AddComponent<NormalCharacterMotor>();
player.AddComponent<Stop_Input_Level01>();
player.AddComponent<YOU_GET_FILE_01>().GETFILE01_AUDIO = Sound();
player.AddComponent<YOU_GET_KEY01>().GETKEY01_AUDIO = Sound();
var door = player.AddComponent<DOOR01>();
door.Door_01_Open = Sound(); door.Door_01_Close = Sound();

var lives = new GameObject("Lives");
lives.AddComponent<GUITexture>();
var health = lives.AddComponent<HealthControl>();
// The three life textures carry names so that Show can print which one the HUD holds.
health.health1 = health1; health.health2 = health2; health.health3 = health3;
var ammo = new GameObject("Ammo");
ammo.AddComponent<GUITexture>();
var bullets = ammo.AddComponent<AmmoControl>();
bullets.bullet10 = new Texture2D { name = "10 bullets" };
var page = new GameObject("File 01 page");
// The page starts hidden, and Show prints this flag after each step.
page.AddComponent<GUITexture>().enabled = false;
page.AddComponent<ATTIVA_GUI_TEXTURE_CON_F>();

// Name and tag get the same string, and the touches below are told apart by that tag.
GameObject Thing(string tag) => new GameObject(tag) { tag = tag };
GameObject file = Thing("FILE_01"), key = Thing("KEY01"), shot = Thing("enemyProjectile"), doorway = Thing("DOOR01");

void Show(string step)
{
	// GetComponent(string) matches the exact type name, so each entry must name a script added to
	// the player above. A name that is missing gives null, and reading enabled on the cast result
	// then throws.
	string on = string.Join(", ", new[] { "fireBall_CON_CURA_E_FINALE_AMMO_GUI_4", "PlatformCharacterController", "NormalCharacterMotor",
		"Pause_con_AMMO_GUI_4", "F_FOR_FILEMENU", "ATTIVA_GUI_TEXTURE_CONTROLS_CON_C", "ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN" }
		.Where(name => !((Behaviour)player.GetComponent(name)).enabled));
	// Time.time is right-aligned in five characters with one decimal, so 13.6 prints as " 13.6".
	Console.WriteLine($"[{Time.time,5:F1} s] {step}");
	// The counters are static fields, so they are read from the classes rather than the
	// components. texture?.name leaves a gap while a HUD has no texture.
	Console.WriteLine($"          lives {HealthControl.LIVES} (HUD: {lives.GetComponent<GUITexture>().texture?.name}), " +
		$"ammo {fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo} (HUD: {ammo.GetComponent<GUITexture>().texture?.name}), " +
		$"file 01 {(YOU_GET_FILE_01.GETFILE01 == 1 ? "taken" : "not taken")}, key 01 {(YOU_GET_KEY01.GETKEY01 == 1 ? "taken" : "not taken")}");
	Console.WriteLine($"          player scripts off: {(on == "" ? "none" : on)}");
	// DrawTexture calls, which are the fades, are left out. When nothing else was drawn,
	// DefaultIfEmpty prints "fades only".
	Console.WriteLine($"          file 01 page shown: {page.GetComponent<GUITexture>().enabled}; GUI drawn: " +
		string.Join(", ", Engine.Drawn.Where(d => d.Kind != "DrawTexture").Select(d => $"{d.Kind} \"{d.What}\"").DefaultIfEmpty("fades only")));
	// Application.LoadLevel sets LevelAsked, so null means no script asked for a level.
	Console.WriteLine($"          level asked for: {Engine.LevelAsked ?? "none"}");
}

// Plays one frame before the first report, so the scripts have run once.
Engine.Step();
Show("Level 1 starts: Stop_Input_Level01 locks the player");
// Runs just past the 13.5 s that the next report names for the input lock.
Engine.Run(13.6f);
Show("13.5 s later the player has control back");
// Both touches come before the single Step, so the report shows the file and the key picked up
// together.
Engine.Touch(player, file);
Engine.Touch(player, key);
Engine.Step();
Show("Picked up file 01 and key 01");
// The F press is played out over a second of frames. The second press below closes the menu.
Engine.Press("f");
Engine.Run(1f);
Show("F opens the file menu");
Engine.Click("FILE 01");
Engine.Run(0.5f);
Show("Clicked FILE 01");
Engine.Press("f");
Engine.Run(1f);
Show("F closes the file menu");
Engine.Touch(player, shot);
Engine.Step();
Show("Hit by an enemy projectile");
Engine.Touch(player, doorway);
Engine.Run(2.1f);
Show("Walked into the door with key 01");
