// Stand-in for the Unity engine's built-in components and assets: each keeps its state, with no
// sound, rendering or physics behind it.
namespace UnityEngine
{
	public class AudioClip : Object { }

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool isPlaying { get; private set; }

		/// <summary>
		/// isPlaying stays true until Stop here, unlike Unity, where it turns false once a
		/// non-looping clip ends.
		/// </summary>
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) => isPlaying = true;
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}

	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				foreach (GameObject g in Engine.Live())
					if (g.tag == "MainCamera" && g.GetComponent<Camera>() is Camera c && c.enabled) return c;
				return null;
			}
		}
	}

	public class Light : Behaviour
	{
		public float range = 10f;
		public float intensity = 1f;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public class Animation : Behaviour
	{
		public bool playAutomatically = true;
		private string playing;

		public bool Play(string animation) { playing = animation; return true; }
		public void CrossFade(string animation) => playing = animation;
		public void Stop(string animation) { if (playing == animation) playing = null; }
		public bool IsPlaying(string animation) => playing == animation;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool freezeRotation;

		/// <summary>
		/// Adds the force straight to velocity, with no mass or time step, unlike Unity.
		/// </summary>
		public void AddForce(Vector3 force) => velocity += force;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		private Material own;

		public Material material => own ??= new Material();
	}

	public class Collider : Component { }

	/// <summary>Its state is set by the caller, as there is no physics to move it.</summary>
	public class CharacterController : Collider
	{
		public bool isGrounded;
		public Vector3 velocity;
	}

	public class ControllerColliderHit
	{
		public GameObject gameObject { get; internal set; }
	}
}
