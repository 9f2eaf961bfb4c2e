// Stand-in for the Unity engine's static services: input fed by the caller, GUI calls recorded,
// level loads recorded, time advanced by the frame loop.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		public static float time => (float)Engine.now;
		public static float deltaTime { get; internal set; }
	}

	public static class Input
	{
		internal static readonly HashSet<string> pressed = new HashSet<string>(), released = new HashSet<string>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		private static HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();

		internal static void NextFrame()
		{
			down = new HashSet<string>(pressed);
			up = new HashSet<string>(released);
			held.UnionWith(down);
			held.ExceptWith(up);
			pressed.Clear();
			released.Clear();
		}

		internal static void Clear()
		{
			pressed.Clear(); released.Clear(); axes.Clear(); held.Clear(); down.Clear(); up.Clear();
		}

		public static bool anyKey => held.Count > 0;
		public static bool GetKeyDown(string name) => down.Contains(name);
		public static bool GetKey(string name) => held.Contains(name);
		public static bool GetKeyUp(string name) => up.Contains(name);
		/// <summary>
		/// Buttons share the key sets, so a button name here is just a key name. Unity maps buttons
		/// through its input settings.
		/// </summary>
		public static bool GetButtonDown(string buttonName) => down.Contains(buttonName);
		public static bool GetButton(string buttonName) => held.Contains(buttonName);
		public static bool GetButtonUp(string buttonName) => up.Contains(buttonName);
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0f;
	}

	public class GUIContent
	{
		public string text;
		public GUIContent(string text) { this.text = text; }
	}

	public static class GUI
	{
		public static Color color = Color.white;
		public static int depth;
		public static bool changed;

		public static void DrawTexture(Rect position, Texture image) => Engine.Drawn.Add(new Drawn("DrawTexture", image, color.a));
		public static void Box(Rect position, string text) => Engine.Drawn.Add(new Drawn("Box", text, color.a));
		public static void Box(Rect position, GUIContent content) => Box(position, content.text);
		public static void Label(Rect position, Texture image) => Engine.Drawn.Add(new Drawn("Label", image, color.a));

		public static bool Button(Rect position, string text)
		{
			Engine.Drawn.Add(new Drawn("Button", text, color.a));
			if (!Engine.clicks.Contains(text)) return false;
			changed = true;
			return true;
		}

		public static int Toolbar(Rect position, int selected, string[] texts)
		{
			foreach (string text in texts) Engine.Drawn.Add(new Drawn("Toolbar", text, color.a));
			int clicked = Array.FindIndex(texts, t => Engine.clicks.Contains(t));
			if (clicked < 0) return selected;
			changed = true;
			return clicked;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>
		/// Only records the request: no scene is loaded, and loadedLevel changes at once, unlike
		/// Unity.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.LevelAsked = index;
			loadedLevel = index;
		}

		/// <summary>
		/// A load by name leaves loadedLevel unchanged.
		/// </summary>
		public static void LoadLevel(string name) => Engine.LevelAsked = name;

		/// <summary>
		/// Only sets a flag, and the process keeps running, unlike a Unity build.
		/// </summary>
		public static void Quit() => Engine.Quitted = true;
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
		public static bool showCursor = true;
		public static bool lockCursor;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory for this process, unlike Unity, which saves them between
		/// runs.
		/// </summary>
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) => values.TryGetValue(key, out int v) ? v : 0;
		public static void SetInt(string key, int value) => values[key] = value;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Random
	{
		private static readonly System.Random source = new System.Random();

		public static float value => (float)source.NextDouble();
		public static int Range(int min, int max) => source.Next(min, max);
	}

	public static class Mathf
	{
		public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f);
		public static float Min(float a, float b) => Math.Min(a, b);
		public static float Max(float a, float b) => Math.Max(a, b);
		public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);

		public static float LerpAngle(float a, float b, float t)
		{
			float delta = ((b - a) % 360f + 360f) % 360f;
			if (delta > 180f) delta -= 360f;
			return a + delta * Clamp01(t);
		}
	}
}
