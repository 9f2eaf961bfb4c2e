// Stand-in for the Unity engine: objects, game objects, components and scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) => o != null && !o.destroyed;

		public static void Destroy(Object obj, float t = 0f) => Engine.doomed.Add((Engine.now + t, obj));

		public static void DestroyObject(Object obj, float t = 0f) => Destroy(obj, t);

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original is Component c ? c.gameObject : (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			// Copies only this object's own components, and shallowly: children are not cloned,
			// and fields that point at the source's components still point there. Unity instead
			// copies the whole hierarchy and remaps such references.
			foreach (Component part in source.components.Where(p => !(p is Transform)))
			{
				var clone = (Component)part.MemberwiseClone();
				clone.gameObject = copy;
				clone.started = false;
				copy.Attach(clone);
			}
			return original is Component ? copy.components[source.components.IndexOf((Component)original)] : copy;
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public bool activeSelf => active;

		public void SetActive(bool value) => active = value;

		public T AddComponent<T>() where T : Component, new() => (T)Attach(new T { gameObject = this });

		internal Component Attach(Component part)
		{
			components.Add(part);
			if (part is MonoBehaviour) Engine.Send(part, "Awake");
			return part;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public Component GetComponent(string type) => components.FirstOrDefault(p => p.GetType().Name == type);

		public Renderer renderer => GetComponent<Renderer>();

		public static GameObject Find(string name) => Engine.Live().FirstOrDefault(g => g.name == name);

		public static GameObject FindWithTag(string tag) => Engine.Live().FirstOrDefault(g => g.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		internal bool started;

		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Component GetComponent(string type) => gameObject.GetComponent(type);

		public AudioSource audio => GetComponent<AudioSource>();
		public Animation animation => GetComponent<Animation>();
		public Camera camera => GetComponent<Camera>();
		public Light light => GetComponent<Light>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartRoutine(this, routine);

		public void StopAllCoroutines() { foreach (Coroutine c in Engine.routines) if (c.owner == this) c.done = true; }

		public void Invoke(string methodName, float time) => Engine.invokes.Add((Engine.now + time, this, methodName));
	}

	public class Transform : Component
	{
		/// <summary>
		/// This is a plain field, so moving a parent does not move its children, unlike Unity's
		/// hierarchy.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		private Transform parentTransform;
		private readonly List<Transform> children = new List<Transform>();

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }
		public Vector3 forward => rotation * Vector3.forward;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public void Translate(float x, float y, float z, Space relativeTo = Space.Self)
		{
			var move = new Vector3(x, y, z);
			position += relativeTo == Space.Self ? rotation * move : move;
		}

		public void Rotate(float x, float y, float z) => rotation *= Quaternion.Euler(x, y, z);

		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);

		/// <summary>
		/// Matches direct children by name only, while Unity also accepts a path with slashes.
		/// </summary>
		public Transform Find(string name) => children.FirstOrDefault(t => t.gameObject.name == name);

		public void DetachChildren()
		{
			foreach (Transform child in children.ToList()) child.parent = null;
		}

		internal IEnumerable<Transform> Children => children;
	}
}
