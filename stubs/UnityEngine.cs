// Stand-in for the Unity engine: a plain runtime that runs the game's MonoBehaviours as Unity
// does (Awake, Start, Update, LateUpdate, OnMouseDown and NGUI's OnPress reached by name, Invoke
// and coroutine timers on a clock that the start advances, scene loads through a builder that the
// start registers). Nothing is drawn: what a player would see or hear is printed as one line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Host")]

namespace UnityEngine
{
	/// <summary>The frame loop, the clock and the objects of the loaded scene.</summary>
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static Action<string> log = Console.WriteLine;
		/// <summary>Builds the scene of that name; set by the start.</summary>
		public static Action<string> sceneBuilder;
		public static string sceneName = "";
		static readonly List<Object> destroyed = new List<Object>();
		static readonly List<Timer> timers = new List<Timer>();
		static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();
		static string pendingScene;
		static int building;

		class Timer
		{
			public MonoBehaviour owner;
			public string name;
			public IEnumerator routine;
			public float due;
		}

		public static void Print(string line)
		{
			log?.Invoke(line);
		}

		/// <summary>Clears every object and timer: a new run of the program.</summary>
		public static void Reset()
		{
			objects.Clear();
			destroyed.Clear();
			timers.Clear();
			starting.Clear();
			pendingScene = null;
			building = 0;
			sceneName = "";
			Time.time = 0f;
			Time.deltaTime = 0f;
		}

		/// <summary>Objects made inside Build wake together once all their fields are filled, as a
		/// scene's objects do when Unity loads it.</summary>
		public static void Build(Action make)
		{
			building++;
			try
			{
				make();
			}
			finally
			{
				building--;
			}
			if (building == 0)
			{
				foreach (GameObject gameObject in objects.ToList())
				{
					gameObject.Wake();
				}
			}
		}

		internal static bool Building => building > 0;

		internal static void Starting(MonoBehaviour behaviour)
		{
			starting.Add(behaviour);
		}

		public static GameObject Find(string name)
		{
			return objects.FirstOrDefault(o => o.name == name && !o.destroyed);
		}

		public static IEnumerable<T> FindAll<T>() where T : Component
		{
			return objects.Where(o => !o.destroyed).SelectMany(o => o.GetComponents<T>());
		}

		internal static void LoadScene(string name)
		{
			pendingScene = name;
		}

		/// <summary>Runs frames until the clock has moved that far.</summary>
		public static void Run(float seconds, float step = 0.05f)
		{
			float end = Time.time + seconds;
			do
			{
				Frame(Math.Min(step, Math.Max(end - Time.time, 0f)));
			}
			while (Time.time < end - 0.0001f);
		}

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			RunStarts();
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (behaviour.Running)
				{
					behaviour.Call("Update");
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (behaviour.Running)
				{
					behaviour.Call("LateUpdate");
				}
			}
			foreach (Timer timer in timers.ToList())
			{
				if (timer.due <= Time.time + 0.0001f && timers.Contains(timer))
				{
					timers.Remove(timer);
					// Only a destroyed object cancels an Invoke or a coroutine here. In Unity,
					// deactivating the object or destroying the component also stops its
					// coroutines.
					if (timer.owner.gameObject.destroyed)
					{
						continue;
					}
					if (timer.routine == null)
					{
						timer.owner.Call(timer.name);
					}
					else
					{
						Step(timer);
					}
				}
			}
			EndFrame();
		}

		/// <summary>Start runs once, before the first Update, for each enabled component of an
		/// active object.</summary>
		public static void RunStarts()
		{
			while (starting.Count > 0)
			{
				List<MonoBehaviour> now = starting.Where(b => b.Running).ToList();
				if (now.Count == 0)
				{
					break;
				}
				foreach (MonoBehaviour behaviour in now)
				{
					starting.Remove(behaviour);
					behaviour.started = true;
					behaviour.Call("Start");
				}
			}
		}

		/// <summary>Destroyed objects go at the end of the frame; then a requested scene loads.</summary>
		public static void EndFrame()
		{
			foreach (Object item in destroyed.ToList())
			{
				GameObject gameObject = item as GameObject;
				if (gameObject != null)
				{
					Print("destroyed " + gameObject.name);
					gameObject.destroyed = true;
					objects.Remove(gameObject);
				}
				else if (item is Component component)
				{
					component.gameObject.components.Remove(component);
				}
			}
			destroyed.Clear();
			if (pendingScene != null)
			{
				string name = pendingScene;
				pendingScene = null;
				foreach (GameObject gameObject in objects.Where(o => !o.kept).ToList())
				{
					gameObject.destroyed = true;
					objects.Remove(gameObject);
				}
				timers.RemoveAll(t => t.owner.gameObject.destroyed);
				starting.RemoveAll(b => b.gameObject.destroyed);
				sceneName = name;
				Print("scene " + name + " loaded");
				Build(() => sceneBuilder?.Invoke(name));
			}
		}

		static List<MonoBehaviour> Behaviours()
		{
			return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		internal static void Destroy(Object item)
		{
			if (item != null && !destroyed.Contains(item))
			{
				destroyed.Add(item);
			}
		}

		internal static void Invoke(MonoBehaviour owner, string name, float seconds)
		{
			timers.Add(new Timer { owner = owner, name = name, due = Time.time + seconds });
		}

		internal static void StartCoroutine(MonoBehaviour owner, string name, IEnumerator routine)
		{
			Step(new Timer { owner = owner, name = name, routine = routine });
		}

		internal static void StopCoroutine(MonoBehaviour owner, string name)
		{
			timers.RemoveAll(t => t.owner == owner && t.routine != null && t.name == name);
		}

		static void Step(Timer timer)
		{
			if (!timer.routine.MoveNext())
			{
				return;
			}
			WaitForSeconds wait = timer.routine.Current as WaitForSeconds;
			// Any yield other than WaitForSeconds, null included, is due at once. A coroutine
			// started during Update therefore resumes in this same frame's timer pass, where Unity
			// waits for the next frame.
			timer.due = Time.time + (wait != null ? wait.seconds : 0f);
			timers.Add(timer);
		}
	}

	public static class Time
	{
		public static float time;
		public static float deltaTime;
	}

	public class Object
	{
		public string name;

		public static void Destroy(Object item)
		{
			Engine.Destroy(item);
		}

		/// <summary>The object stays when another scene loads.</summary>
		public static void DontDestroyOnLoad(Object item)
		{
			GameObject gameObject = item as GameObject ?? (item as Component)?.gameObject;
			gameObject.kept = true;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.Gone;
			bool bNull = ReferenceEquals(b, null) || b.Gone;
			if (aNull || bNull)
			{
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object item)
		{
			return item != null;
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		internal virtual bool Gone => false;
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		internal bool kept;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
			AddComponent<Transform>();
		}

		internal override bool Gone => destroyed;

		public Transform transform => GetComponent<Transform>();

		public bool activeSelf => active;

		public void SetActive(bool value)
		{
			if (active == value)
			{
				return;
			}
			// No OnEnable or OnDisable is sent here, while Unity sends them when an object is
			// activated or deactivated.
			active = value;
			if (!Engine.Building)
			{
				Engine.Print((value ? "shown " : "hidden ") + name);
			}
			if (value && !Engine.Building)
			{
				Wake();
			}
		}

		/// <summary>Awake runs once for each component, the first time its object is active.</summary>
		internal void Wake()
		{
			if (!active || destroyed)
			{
				return;
			}
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				if (!behaviour.awoken)
				{
					behaviour.awoken = true;
					behaviour.Call("Awake");
					Engine.Starting(behaviour);
				}
			}
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (!Engine.Building)
			{
				Wake();
			}
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		/// <summary>Calls the method on every component of this object that has it.</summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				received |= behaviour.Call(methodName);
			}
			if (!received)
			{
				Engine.Print(name + " has no receiver for " + methodName);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		/// <summary>
		/// A component destroyed on its own keeps its gameObject, so it still compares unequal to
		/// null in this stub. In Unity, a destroyed component equals null.
		/// </summary>
		internal override bool Gone => gameObject == null;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponents<T>()
		{
			return gameObject.GetComponents<T>();
		}

		/// <summary>Calls a method of this component by name, as Unity's messages do.</summary>
		public bool Call(string methodName, params object[] arguments)
		{
			(Type, string, int) key = (GetType(), methodName, arguments.Length);
			if (!methods.TryGetValue(key, out MethodInfo method))
			{
				// As Unity's messages, a private method declared anywhere in the class chain answers.
				for (Type type = GetType(); type != null && method == null; type = type.BaseType)
				{
					method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, arguments.Select(a => a.GetType()).ToArray(), null);
				}
				methods[key] = method;
			}
			if (method == null)
			{
				return false;
			}
			try
			{
				object result = method.Invoke(this, arguments);
				if (result is IEnumerator routine && this is MonoBehaviour behaviour)
				{
					Engine.StartCoroutine(behaviour, methodName, routine);
				}
			}
			catch (TargetInvocationException exception)
			{
				Engine.Print(GetType().Name + "." + methodName + " failed: " + exception.InnerException);
			}
			return true;
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// Enabled is a plain field here. Changing it sends no OnEnable or OnDisable, as Unity's
		/// property does.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		internal bool Running => enabled && gameObject != null && !gameObject.destroyed && gameObject.activeSelf && awoken;

		public void Invoke(string methodName, float time)
		{
			Engine.Invoke(this, methodName, time);
		}

		public void StartCoroutine(string methodName)
		{
			Call(methodName);
		}

		public void StopCoroutine(string methodName)
		{
			Engine.StopCoroutine(this, methodName);
		}

		public static void print(object message)
		{
			Engine.Print(message?.ToString());
		}
	}

	public class Transform : Component
	{
		/// <summary>
		/// Position and localPosition are independent fields in this stub. Unity derives each from
		/// the other through the parent transform.
		/// </summary>
		public Vector3 position;
		public Vector3 localPosition;
		public Quaternion rotation;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3(x, y, z) };
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public static bool operator ==(Rect a, Rect b)
		{
			return a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height;
		}

		public static bool operator !=(Rect a, Rect b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Rect rect && this == rect;
		}

		public override int GetHashCode()
		{
			return (x, y, width, height).GetHashCode();
		}
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
	}

	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize = 1f;

		/// <summary>
		/// This gives the first camera of any live object. Unity's Camera.main gives the first
		/// enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main => Engine.FindAll<Camera>().FirstOrDefault();

		/// <summary>A camera at the origin that sees one world unit per screen pixel.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return new Vector3(position.x + Screen.width / 2f, position.y + Screen.height / 2f, position.z);
		}
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public bool isPlaying;

		public void Play()
		{
			// IsPlaying stays true until Stop, because no clip ever ends. In Unity it turns false
			// once a non-looping clip finishes.
			isPlaying = true;
			Engine.Print("sound " + Name + (volume == 0f ? " (muted)" : ""));
		}

		public void Stop()
		{
			if (isPlaying)
			{
				Engine.Print("sound " + Name + " stopped");
			}
			isPlaying = false;
		}

		string Name
		{
			get
			{
				AudioSource[] sources = GetComponents<AudioSource>();
				int index = Array.IndexOf(sources, this);
				return index > 0 ? gameObject.name + "#" + index : gameObject.name;
			}
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
			Engine.Print("animator " + gameObject.name + " " + name + " = " + value.ToString().ToLowerInvariant());
		}

		public bool GetBool(string name)
		{
			return bools.TryGetValue(name, out bool value) && value;
		}
	}

	public class ParticleSystem : Component
	{
		public float startLifetime = 5f;
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class RequireComponent : Attribute
	{
		/// <summary>
		/// The required type is stored but never added. Unity adds the required component when this
		/// one is added.
		/// </summary>
		public readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class ExecuteInEditMode : Attribute
	{
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The scene loads at the end of this frame, as in Unity.</summary>
		public static void LoadScene(string sceneName)
		{
			Engine.LoadScene(sceneName);
		}
	}
}

namespace UnityEngine.UI
{
	// The scripts only name this namespace in a using line.
	internal static class Namespace
	{
	}
}
