// Stand-in of the Unity engine: animation, physics, GUI and the plain parts for devices and the renderer.
using System.Collections.Generic;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
	public enum WrapMode { Once = 1, PingPong = 4 }

	public class AnimationState
	{
		public WrapMode wrapMode;
		public int layer;
		public float speed = 1f;
		internal bool playing;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			// In this stub any name gets a state made on first use, where Unity returns null for a
			// name the component has no clip for.
			get { return states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState(); }
		}

		public void Play(string animation) { this[animation].playing = true; }
		public void CrossFade(string animation) { Play(animation); }
		public void Stop(string name) { this[name].playing = false; }
		/// <summary>
		/// A clip stays playing until Stop is called, because nothing here ends a Once clip, as
		/// Unity does when the clip runs out.
		/// </summary>
		public bool IsPlaying(string name) { return this[name].playing; }
	}

	public class AnimationClip : Object { }

	public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

	public class Rigidbody : Component
	{
		public bool useGravity = true;
		public RigidbodyConstraints constraints;
		public Vector3 position { get { return transform.position; } }
		public void MovePosition(Vector3 position) { transform.position = position; }
	}

	public class Collider : Component { }

	public class CapsuleCollider : Collider
	{
		public int direction;
		public Vector3 center;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		const float Radius = 0.5f;

		// The nearest collider along the ray, each a sphere round its object; those that hold the origin are passed over.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = default(RaycastHit);
			N.Vector3 o = origin, dir = N.Vector3.Normalize(direction);
			float nearest = float.MaxValue;
			foreach (var c in Engine.objects.Where(go => go.activeInHierarchy).SelectMany(go => go.components.OfType<Collider>()))
			{
				N.Vector3 toCenter = (N.Vector3)c.transform.position - o;
				if (toCenter.Length() <= Radius) continue;
				float along = N.Vector3.Dot(toCenter, dir), miss = toCenter.LengthSquared() - along * along;
				if (along <= 0 || miss > Radius * Radius) continue;
				float distance = along - (float)System.Math.Sqrt(Radius * Radius - miss);
				if (distance < nearest) { nearest = distance; hitInfo.collider = c; }
			}
			return hitInfo.collider != null;
		}
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float minDistance = 1f;
		/// <summary>
		/// Plays nothing, unlike Unity.
		/// </summary>
		public void Play() { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class Handheld
	{
		public static void Vibrate() { }
	}

	public static class Debug
	{
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
	}

	public class Camera : Behaviour { }
	public class Animator : Behaviour { }
	public class NavMeshAgent : Behaviour { }
	public class Texture : Object { }

	public class GUIStyle { }

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;
	}

	public static class GUI
	{
		// Records the label's text for the frame's screen.
		public static void Label(Rect position, string text, GUIStyle style) { Engine.labels.Add(text); }
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}
}
