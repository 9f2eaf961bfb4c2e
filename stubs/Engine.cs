// Stand-in for the Unity engine's player loop. Not a Unity API: the driver that the example and
// the tests use to play frames, feed input and contacts, and read what the scripts drew and asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public record Drawn(string Kind, object What, float Alpha);

	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		internal static readonly List<(double due, MonoBehaviour owner, string method)> invokes = new List<(double, MonoBehaviour, string)>();
		internal static readonly List<(double due, Object target)> doomed = new List<(double, Object)>();
		internal static readonly List<string> clicks = new List<string>();
		internal static double now;
		internal static int frame;

		/// <summary>What the last OnGUI pass drew.</summary>
		public static readonly List<Drawn> Drawn = new List<Drawn>();
		/// <summary>The level last asked for by Application.LoadLevel: a build index or a scene name.</summary>
		public static object LevelAsked;
		public static bool Quitted;
		/// <summary>The scene's objects, destroyed ones gone.</summary>
		public static IReadOnlyList<GameObject> Objects => objects;

		/// <summary>Empties the scene and sets the engine's own state back to a fresh start.</summary>
		public static void Reset()
		{
			objects.Clear(); routines.Clear(); invokes.Clear(); doomed.Clear(); clicks.Clear(); Drawn.Clear();
			now = 0; frame = 0; Time.deltaTime = 0;
			Input.Clear();
			LevelAsked = null; Quitted = false; Application.loadedLevel = 0;
			AudioListener.volume = 1; AudioListener.pause = false;
			Screen.showCursor = true; Screen.lockCursor = false;
			GUI.color = Color.white; GUI.depth = 0; GUI.changed = false;
			PlayerPrefs.values.Clear();
		}

		/// <summary>Plays frames of the given step for the given seconds.</summary>
		public static void Run(float seconds, float step = 1f / 60f)
		{
			for (int i = 0, n = (int)Math.Round(seconds / step); i < n; i++) Step(step);
		}

		/// <summary>One frame, in Unity's order.</summary>
		public static void Step(float step = 1f / 60f)
		{
			frame++;
			Time.deltaTime = step;
			now += Time.deltaTime;
			Input.NextFrame();
			foreach (MonoBehaviour s in Scripts().Where(s => !s.started))
			{
				if (!s.enabled) continue;
				s.started = true;
				Send(s, "Start");
			}
			if (Time.deltaTime > 0) Each("FixedUpdate");
			Each("Update");
			foreach (Coroutine c in routines.ToList()) c.Resume();
			routines.RemoveAll(c => c.done);
			foreach (var call in invokes.Where(i => i.due <= now).ToList())
			{
				invokes.Remove(call);
				if (call.owner) Send(call.owner, call.method);
			}
			Each("LateUpdate");
			Drawn.Clear();
			foreach (MonoBehaviour s in Scripts().Where(s => s.enabled))
			{
				GUI.changed = false;
				Send(s, "OnGUI");
			}
			clicks.Clear();
			foreach (var d in doomed.Where(d => d.due <= now).ToList())
			{
				doomed.Remove(d);
				Kill(d.target);
			}
		}

		public static void Press(string name) => Input.pressed.Add(name);
		public static void Release(string name) => Input.released.Add(name);
		public static void SetAxis(string name, float value) => Input.axes[name] = value;

		/// <summary>Queues a click on the Button or Toolbar label drawn with this text in the next OnGUI pass.</summary>
		public static void Click(string label) => clicks.Add(label);

		/// <summary>Two objects touch: each one's scripts get OnTriggerEnter with the other's collider.</summary>
		public static void Touch(GameObject a, GameObject b)
		{
			Collider ca = a.GetComponent<Collider>() ?? a.AddComponent<Collider>();
			Collider cb = b.GetComponent<Collider>() ?? b.AddComponent<Collider>();
			foreach (Component s in a.components.OfType<MonoBehaviour>().ToList()) Send(s, "OnTriggerEnter", cb);
			foreach (Component s in b.components.OfType<MonoBehaviour>().ToList()) Send(s, "OnTriggerEnter", ca);
		}

		/// <summary>The mover's character controller runs into the other object.</summary>
		public static void ControllerHit(GameObject mover, GameObject other)
		{
			var hit = new ControllerColliderHit { gameObject = other };
			foreach (Component s in mover.components.OfType<MonoBehaviour>().ToList()) Send(s, "OnControllerColliderHit", hit);
		}

		/// <summary>Sends a mouse message (OnMouseEnter, OnMouseExit, OnMouseDown, OnMouseUp) to the object.</summary>
		public static void Mouse(GameObject target, string message)
		{
			foreach (Component s in target.components.OfType<MonoBehaviour>().ToList()) Send(s, message);
		}

		internal static IEnumerable<GameObject> Live() => objects.Where(g => g.active && !g.destroyed).ToList();

		static IEnumerable<MonoBehaviour> Scripts() => Live().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

		static void Each(string message)
		{
			foreach (MonoBehaviour s in Scripts())
				if (s.enabled && !s.destroyed && s.gameObject.active) Send(s, message);
		}

		internal static void Send(Component target, string message, params object[] args)
		{
			MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(x => x.Name == message && x.GetParameters().Length == args.Length);
			if (m == null) return;
			object result = m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
			if (result is IEnumerator routine) StartRoutine((MonoBehaviour)target, routine);
		}

		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator body)
		{
			var c = new Coroutine { owner = owner, body = body };
			c.Advance();
			if (!c.done) routines.Add(c);
			return c;
		}

		static void Kill(Object target)
		{
			if (target is GameObject g)
			{
				foreach (Transform child in g.transform.Children.ToList()) Kill(child.gameObject);
				foreach (Component part in g.components) part.destroyed = true;
				objects.Remove(g);
			}
			else if (target is Component part) part.gameObject.components.Remove(part);
			target.destroyed = true;
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator body;
		internal bool done;
		private int readyFrame;
		private double readyTime;
		private Coroutine child;

		internal void Advance()
		{
			if (!body.MoveNext()) { done = true; return; }
			readyFrame = Engine.frame + 1;
			readyTime = body.Current is WaitForSeconds w ? Engine.now + w.seconds : 0;
			child = body.Current as Coroutine;
		}

		internal void Resume()
		{
			if (done) return;
			if (!owner) { done = true; return; }
			if (Engine.frame < readyFrame || Engine.now < readyTime || (child != null && !child.done)) return;
			Advance();
		}
	}
}
