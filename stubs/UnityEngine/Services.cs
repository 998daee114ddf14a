// Stand-in for Unity's services (part of the engine stand-in): time, input, camera, physics,
// resources, saved preferences, audio, particles, ads and the application. Nothing is drawn or heard:
// audio and ads record what they were asked to do, for the host to print.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float time;
	}

	public enum KeyCode { Escape }

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	/// <summary>The pointer (mouse button 0) and keys; the host sets them, a frame step reads them.</summary>
	public static class Input
	{
		private static bool held, wasHeld, down, up;
		private static Vector3 pointer;
		private static readonly HashSet<KeyCode> keysPending = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get { return pointer; } }
		public static bool GetMouseButtonDown(int button) { return down; }
		public static bool GetMouseButton(int button) { return held; }
		public static bool GetMouseButtonUp(int button) { return up; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

		/// <summary>Where the pointer is on the screen, in pixels, and whether it is pressed.</summary>
		public static void SetPointer(Vector3 screenPosition, bool pressed)
		{
			pointer = screenPosition;
			held = pressed;
		}

		/// <summary>The key is down during the next frame.</summary>
		public static void PressKey(KeyCode key) { keysPending.Add(key); }

		internal static void NextFrame()
		{
			down = held && !wasHeld;
			up = !held && wasHeld;
			wasHeld = held;
			keysDown.Clear();
			keysDown.UnionWith(keysPending);
			keysPending.Clear();
		}
	}

	public static class Application
	{
		public static int targetFrameRate;
		/// <summary>Set by Quit; the host ends when it sees it.</summary>
		public static bool quitRequested;

		public static void Quit() { quitRequested = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	/// <summary>An orthographic camera over a screen of pixelWidth x pixelHeight.</summary>
	public class Camera : MonoBehaviour
	{
		public float orthographicSize = 5;
		public int pixelWidth = 640;
		public int pixelHeight = 1136;

		/// <summary>The first camera in the scene.</summary>
		public static Camera main
		{
			get
			{
				foreach (MonoBehaviour b in Engine.behaviours)
					if (b is Camera)
						return (Camera)b;
				return null;
			}
		}

		public float aspect { get { return (float)pixelWidth / pixelHeight; } }

		public Vector3 ScreenToViewportPoint(Vector3 p) { return new Vector3(p.x / pixelWidth, p.y / pixelHeight, p.z); }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 v = ScreenToViewportPoint(p);
			Vector3 c = transform.position;
			return new Vector3(c.x + (v.x - 0.5f) * 2 * orthographicSize * aspect, c.y + (v.y - 0.5f) * 2 * orthographicSize, c.z + p.z);
		}

		public Ray ScreenPointToRay(Vector3 p) { return new Ray(ScreenToWorldPoint(p), Vector3.forward); }
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Transform transform;
	}

	/// <summary>There are no colliders, so a ray hits nothing.</summary>
	public static class Physics
	{
		public static RaycastHit[] RaycastAll(Ray ray, float distance) { return new RaycastHit[0]; }
	}

	/// <summary>
	/// Reads the folder Resources beside the program: PATH.prefab is a JSON object naming each
	/// component and the values of its public fields; PATH.wav is a clip. Null where nothing is there.
	/// </summary>
	public static class Resources
	{
		private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			Object asset;
			if (!loaded.TryGetValue(path, out asset))
			{
				string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
				if (File.Exists(file + ".prefab"))
					asset = LoadPrefab(Path.GetFileName(path), File.ReadAllText(file + ".prefab"));
				else if (File.Exists(file + ".wav"))
					asset = new AudioClip { name = Path.GetFileName(path) };
				loaded[path] = asset;
			}
			return asset;
		}

		private static GameObject LoadPrefab(string name, string json)
		{
			GameObject prefab = new GameObject(name, false);
			JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
			foreach (JsonProperty component in JsonDocument.Parse(json).RootElement.EnumerateObject())
			{
				Type type = FindType(component.Name);
				Component c = prefab.AddComponent(type);
				foreach (JsonProperty field in component.Value.EnumerateObject())
				{
					System.Reflection.FieldInfo f = type.GetField(field.Name);
					f.SetValue(c, field.Value.Deserialize(f.FieldType, options));
				}
			}
			return prefab;
		}

		private static Type FindType(string name)
		{
			foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(name) ?? a.GetType("UnityEngine." + name);
				if (t != null)
					return t;
			}
			throw new TypeLoadException("No component type " + name);
		}
	}

	/// <summary>Saved settings, kept in a file as a phone keeps them (PlayerPrefs.json beside the program).</summary>
	public static class PlayerPrefs
	{
		private class Store
		{
			public Dictionary<string, int> ints = new Dictionary<string, int>();
			public Dictionary<string, float> floats = new Dictionary<string, float>();
		}

		private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
		private static string file;
		private static Store store;

		/// <summary>Reads the settings from a file (none where it is missing) and keeps them there from then on.</summary>
		public static void Open(string path)
		{
			file = path;
			store = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options) : new Store();
		}

		private static Store Data
		{
			get
			{
				if (store == null)
					Open(Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json"));
				return store;
			}
		}

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { int v; return Data.ints.TryGetValue(key, out v) ? v : defaultValue; }
		public static float GetFloat(string key) { float v; return Data.floats.TryGetValue(key, out v) ? v : 0; }
		public static void SetInt(string key, int value) { Data.ints[key] = value; Save(); }
		public static void SetFloat(string key, float value) { Data.floats[key] = value; Save(); }

		public static void Save() { File.WriteAllText(file, JsonSerializer.Serialize(Data, options)); }
	}

	public class AudioClip : Object
	{
	}

	/// <summary>Plays nothing: it records the clips it was asked to play.</summary>
	public class AudioSource : MonoBehaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying { get; private set; }
		/// <summary>The clips played one-shot, in order, for the host to print.</summary>
		public readonly List<AudioClip> oneShots = new List<AudioClip>();

		public void PlayOneShot(AudioClip clip) { oneShots.Add(clip); }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class ParticleSystem : MonoBehaviour
	{
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}
}

namespace UnityEngine.Advertisements
{
	/// <summary>The ads service stand-in: always ready; showing counts the ad for the host to print.</summary>
	public static class Advertisement
	{
		public static int shownCount;

		public static bool IsReady() { return true; }
		public static void Show() { shownCount++; }
	}
}
