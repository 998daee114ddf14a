// Stand-in for Unity's scene objects (part of the engine stand-in): objects, components, transforms
// and behaviours, with the frame step that calls Start once and Update every frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static implicit operator bool(Object o) { return o != null; }

		/// <summary>Puts a copy of a prefab or scene object into the scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = ((GameObject)original).Copy();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class GameObject : Object
	{
		private readonly List<Component> components = new List<Component>();
		private readonly bool inScene;
		private bool active = true;

		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		public GameObject(string name) : this(name, true) { }

		/// <summary>An asset (a loaded prefab) is made outside the scene: nothing of it runs.</summary>
		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			transform = (Transform)AddComponent(typeof(Transform));
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public void SetActive(bool value) { active = value; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			if (inScene && component is MonoBehaviour)
				Engine.behaviours.Add((MonoBehaviour)component);
			return component;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		internal GameObject Copy()
		{
			GameObject copy = new GameObject(name);
			foreach (Component c in components)
			{
				if (c is Transform)
					continue;
				Component cc = copy.AddComponent(c.GetType());
				for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						f.SetValue(cc, f.GetValue(c));
			}
			copy.transform.localScale = transform.localScale;
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public enum Space { World }

	public class Transform : Component
	{
		private Transform parentTransform;

		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		/// <summary>Setting the parent keeps the world position, rotation and scale, as in Unity.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				Vector3 s = lossyScale;
				parentTransform = value;
				Vector3 ps = value == null ? Vector3.one : value.lossyScale;
				localScale = new Vector3(s.x / ps.x, s.y / ps.y, s.z / ps.z);
				rotation = r;
				position = p;
			}
		}

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.TransformPoint(localPosition); }
			set { localPosition = parent == null ? value : parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
		}

		public Vector3 lossyScale { get { return parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale); } }

		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 v = Quaternion.Inverse(rotation) * (p - position);
			Vector3 s = lossyScale;
			return new Vector3(v.x / s.x, v.y / s.y, v.z / s.z);
		}

		public void Rotate(Vector3 axis, float angle, Space relativeTo)
		{
			rotation = Quaternion.AngleAxis(angle, axis) * rotation;
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	/// <summary>
	/// The engine's part that the host drives: one frame calls Start once on each behaviour that is
	/// active, then Update on every active one, in the order they were added.
	/// </summary>
	public static class Engine
	{
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		private static Dictionary<Type, MethodInfo[]> methods = new Dictionary<Type, MethodInfo[]>();

		/// <summary>Every behaviour in the scene, in the order they were added.</summary>
		public static IEnumerable<MonoBehaviour> Behaviours { get { return behaviours; } }

		public static void Step(float dt)
		{
			Time.deltaTime = dt;
			Time.time += dt;
			Input.NextFrame();
			MonoBehaviour[] frame = behaviours.ToArray();
			foreach (MonoBehaviour b in frame)
			{
				if (!b.started && b.gameObject.activeInHierarchy)
				{
					b.started = true;
					Call(b, 0);
				}
			}
			foreach (MonoBehaviour b in frame)
			{
				if (b.started && b.gameObject.activeInHierarchy)
					Call(b, 1);
			}
		}

		/// <summary>Empties the scene and sets the clock, input and services back to their start.</summary>
		public static void Reset()
		{
			behaviours.Clear();
			Time.time = 0;
			Time.deltaTime = 0;
			Input.SetPointer(Vector3.zero, false);
			Input.NextFrame();
			Application.quitRequested = false;
			Advertisements.Advertisement.shownCount = 0;
		}

		private static void Call(MonoBehaviour b, int which)
		{
			MethodInfo[] m;
			if (!methods.TryGetValue(b.GetType(), out m))
			{
				m = new MethodInfo[] { Find(b.GetType(), "Start"), Find(b.GetType(), "Update") };
				methods[b.GetType()] = m;
			}
			if (m[which] != null)
				m[which].Invoke(b, null);
		}

		private static MethodInfo Find(Type type, string name)
		{
			for (Type t = type; t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null)
					return m;
			}
			return null;
		}
	}
}
