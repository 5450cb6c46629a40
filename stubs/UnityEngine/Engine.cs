// Stand-in of the Unity engine: the frame loop and scene state that the host drives, time, scenes and PlayerPrefs.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// Engine-internal: the host loads scenes, runs frames and reads what is on the screen here.
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(MonoBehaviour target, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, double due, int frame)> coroutines = new List<(MonoBehaviour, IEnumerator, double, int)>();
		static int frameCount;
		internal static readonly List<(Object obj, double due)> destroys = new List<(Object, double)>();
		public static readonly List<string> labels = new List<string>();
		public static object requestedScene;
		public static bool quit;
		public static int loadedLevel;
		// Scaled time, counted in double so that a delay comes due on the frame that reaches it.
		internal static double clock;
		const double Margin = 1e-6;

		// Drops the old scene with its invokes and coroutines; the host then builds scene `level`.
		public static void Load(int level)
		{
			foreach (var go in objects) Drop(go);
			objects.Clear();
			invokes.Clear();
			coroutines.Clear();
			destroys.Clear();
			requestedScene = null;
			loadedLevel = level;
		}

		public static void Frame(float seconds)
		{
			frameCount++;
			Time.deltaTime = seconds * Time.timeScale;
			clock += Time.deltaTime;
			foreach (var b in Running()) if (!b.started) { b.started = true; Call(b, "Start"); }
			foreach (var b in Running()) if (b.started) Call(b, "Update");
			foreach (var i in invokes.Where(i => i.due <= clock + Margin).ToList())
				if (invokes.Remove(i) && !i.target.destroyed) Call(i.target, i.method);
			foreach (var c in coroutines.Where(c => c.frame < frameCount && c.due <= clock + Margin).ToList())
				if (coroutines.Remove(c) && !c.owner.destroyed) Step(c.owner, c.routine);
			foreach (var d in destroys.Where(d => d.due <= clock + Margin).ToList())
			{
				destroys.Remove(d);
				Drop((GameObject)d.obj);
				objects.Remove((GameObject)d.obj);
			}
			labels.Clear();
			foreach (var b in Running()) if (b.started) Call(b, "OnGUI");
		}

		// Enabled behaviours on objects active in the hierarchy, as they stand now.
		static IEnumerable<MonoBehaviour> Running()
		{
			return objects.ToList().SelectMany(go => go.components.OfType<MonoBehaviour>().ToList())
				.Where(b => !b.destroyed && b.gameObject.activeInHierarchy && b.enabled);
		}

		static void Drop(GameObject go)
		{
			go.destroyed = true;
			foreach (var c in go.components) c.destroyed = true;
		}

		static void Call(MonoBehaviour target, string method)
		{
			// Only parameterless methods are found. An IEnumerator Start is merely called, so its
			// body never runs, where Unity runs such a Start as a coroutine.
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes)
				?.Invoke(target, null);
		}

		internal static void Step(MonoBehaviour owner, IEnumerator routine)
		{
			if (!routine.MoveNext()) return;
			// Any other yielded value, a nested routine included, waits one frame here, where
			// Unity waits for a nested routine to finish.
			var wait = routine.Current as WaitForSeconds;
			// null waits a frame; WaitForSeconds that much scaled time
			coroutines.Add((owner, routine, clock + (wait == null ? 0 : wait.seconds), frameCount));
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
	}

	public static class Application
	{
		public static int loadedLevel { get { return Engine.loadedLevel; } }
		public static void LoadLevel(int index) { Engine.requestedScene = index; }
		public static void LoadLevel(string name) { Engine.requestedScene = name; }
		public static void Quit() { Engine.quit = true; }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs;

		/// <summary>
		/// Prefs are kept in this tab-separated text file, read on first use and written only by
		/// Save, unlike Unity, which keeps them in the platform's own store.
		/// </summary>
		static string Path { get { return System.Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt"; } }

		// One key a line: type, key and value, tab-separated.
		static Dictionary<string, object> Prefs
		{
			get
			{
				if (prefs != null) return prefs;
				prefs = new Dictionary<string, object>();
				if (File.Exists(Path))
					foreach (var f in File.ReadAllLines(Path).Select(l => l.Split('\t')))
						prefs[f[1]] = f[0] == "int" ? int.Parse(f[2], CultureInfo.InvariantCulture)
							: f[0] == "float" ? float.Parse(f[2], CultureInfo.InvariantCulture) : (object)f[2];
				return prefs;
			}
		}

		static T Get<T>(string key, T missing) { return Prefs.TryGetValue(key, out var v) && v is T t ? t : missing; }
		public static int GetInt(string key) { return Get(key, 0); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static string GetString(string key) { return Get(key, ""); }
		public static void SetInt(string key, int value) { Prefs[key] = value; }
		public static void SetFloat(string key, float value) { Prefs[key] = value; }
		public static void SetString(string key, string value) { Prefs[key] = value; }
		public static void DeleteAll() { prefs = new Dictionary<string, object>(); }

		public static void Save()
		{
			File.WriteAllLines(Path, Prefs.Select(p => string.Join("\t", p.Value is int ? "int" : p.Value is float ? "float" : "string",
				p.Key, p.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : System.Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex;
	}

	public static class SceneManager
	{
		public static void LoadScene(int sceneBuildIndex) { Engine.requestedScene = sceneBuildIndex; }
		public static Scene GetActiveScene() { return new Scene { buildIndex = Engine.loadedLevel }; }
	}
}
