// Stand-in for the Unity engine's object model (UnityEngine): scene objects, components, behaviours
// with their Awake/Start/Update/OnGUI calls and coroutines, scene loading, and the few calls the host
// (example/) makes to build scenes and run frames. Not Unity: only what the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Clones a GameObject with copies of its components' field values into the scene.</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = (GameObject)(Object)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.components.Clear();
			foreach (Component c in source.components) {
				Component k = (Component)c.MemberwiseClone();
				k.gameObject = copy;
				if (k is MonoBehaviour b) {
					b.started = false;
				}
				copy.components.Add(k);
			}
			copy.transform = copy.GetComponent<Transform>();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (MonoBehaviour b in copy.GetComponents<MonoBehaviour>()) {
				Engine.Call(b, "Awake");
			}
			return (T)(Object)copy;
		}

		public static void Destroy(Object obj)
		{
			Engine.scene.Remove((GameObject)obj);
		}

		public static void Destroy(Object obj, float t)
		{
			Engine.later.Add((obj, Time.time + t));
		}

		public static void DontDestroyOnLoad(Object target)
		{
			Engine.kept.Add((GameObject)target);
		}

		/// <summary>The components of type T (or the GameObjects) of the active objects in the scene.</summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			IEnumerable<GameObject> live = Engine.scene.Where(g => g.active);
			if (typeof(T) == typeof(GameObject)) {
				return live.Cast<T>().ToArray();
			}
			return live.SelectMany(g => g.components.OfType<T>()).ToArray();
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; internal set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>A RectTransform takes the place of the Transform. Awake runs at once.</summary>
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			if (c is RectTransform r) {
				components.Remove(transform);
				transform = r;
			}
			components.Add(c);
			Engine.Call(c, "Awake");
			return c;
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : class
		{
			return components.OfType<T>().ToArray();
		}

		/// <summary>Live, active objects only.</summary>
		public static GameObject Find(string name)
		{
			return Engine.scene.FirstOrDefault(g => g.active && g.name == name);
		}

		/// <summary>Calls the method, whatever its visibility, on each behaviour of this object; an
		/// IEnumerator result runs as a coroutine.</summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour b in GetComponents<MonoBehaviour>()) {
				if (Engine.Call(b, methodName, value) is IEnumerator routine) {
					Engine.Run(b, methodName, routine);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Starts the method of that name, whatever its visibility, as a coroutine.</summary>
		public void StartCoroutine(string methodName)
		{
			if (Engine.Call(this, methodName) is IEnumerator routine) {
				Engine.Run(this, methodName, routine);
			}
		}

		public void StopCoroutine(string methodName)
		{
			Engine.routines.RemoveAll(r => r.owner == this && r.name == methodName);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		/// <summary>Moves in local space: by rotation * translation.</summary>
		public void Translate(Vector3 translation)
		{
			position = position + rotation * translation;
		}

		public void LookAt(Transform target)
		{
			Vector3 to = target.position - position;
			if (to.x != 0 || to.y != 0 || to.z != 0) {
				rotation = Quaternion.LookRotation(to);
			}
		}
	}

	public class RectTransform : Transform
	{
		/// <summary>Set by the host, as Unity's layout would.</summary>
		public Rect rect;
		public Vector2 sizeDelta;
	}

	/// <summary>
	/// The engine's loop, for the host: register a scene builder by name, run one frame, press a key.
	/// </summary>
	public static class Engine
	{
		internal class Routine
		{
			public MonoBehaviour owner;
			public string name;
			public IEnumerator body;
			public float resumeAt;
			public int frame;
		}

		internal static List<GameObject> scene = new List<GameObject>();
		internal static HashSet<GameObject> kept = new HashSet<GameObject>();
		internal static List<(Object obj, float at)> later = new List<(Object, float)>();
		internal static List<Routine> routines = new List<Routine>();
		internal static Dictionary<string, Action> builders = new Dictionary<string, Action>();
		internal static string levelToLoad;
		internal static KeyCode? pressed, keyUp;
		static int frameCount;

		public static void Register(string sceneName, Action build)
		{
			builders[sceneName] = build;
		}

		public static void Press(KeyCode key)
		{
			pressed = key;
		}

		/// <summary>Runs one frame of that length in real seconds; says whether it loaded a scene.</summary>
		public static bool Frame(float seconds)
		{
			frameCount++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			keyUp = pressed;
			pressed = null;
			// A load asked for between frames, as by the host's input, is done before this frame's calls.
			bool loaded = Load();
			bool more = true;
			while (more) {
				more = false;
				foreach (MonoBehaviour b in Live()) {
					if (!b.started && b.enabled) {
						b.started = true;
						more = true;
						Call(b, "Start");
					}
				}
			}
			Each("Update");
			foreach (Routine r in routines.ToList()) {
				if (routines.Contains(r) && r.frame < frameCount && Time.time >= r.resumeAt && IsLive(r.owner)) {
					Step(r);
				}
			}
			Each("OnGUI");
			foreach (var d in later.Where(d => Time.time >= d.at).ToList()) {
				later.Remove(d);
				Object.Destroy(d.obj);
			}
			keyUp = null;
			return Load() || loaded;
		}

		/// <summary>Swaps the scene, if one was asked for: every object not kept goes, then the builder runs.</summary>
		static bool Load()
		{
			if (levelToLoad == null) {
				return false;
			}
			string level = levelToLoad;
			levelToLoad = null;
			scene.RemoveAll(g => !kept.Contains(g));
			routines.RemoveAll(r => !scene.Contains(r.owner.gameObject));
			later.Clear();
			Application.loadedLevelName = level;
			Console.WriteLine("scene: " + level);
			builders[level]();
			return true;
		}

		static List<MonoBehaviour> Live()
		{
			return scene.Where(g => g.active).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}

		static bool IsLive(Component c)
		{
			return c.gameObject.active && scene.Contains(c.gameObject) && c.gameObject.components.Contains(c);
		}

		static void Each(string method)
		{
			foreach (MonoBehaviour b in Live()) {
				if (b.started && b.enabled && IsLive(b)) {
					Call(b, method);
				}
			}
		}

		internal static void Run(MonoBehaviour owner, string name, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, name = name, body = body, frame = frameCount };
			routines.Add(r);
			Step(r);
		}

		/// <summary>Runs a coroutine to its next yield: WaitForSeconds waits game time, anything else a frame.</summary>
		static void Step(Routine r)
		{
			bool more;
			try {
				more = r.body.MoveNext();
			} catch (Exception e) {
				Console.Error.WriteLine(e);
				more = false;
			}
			if (!more) {
				routines.Remove(r);
				return;
			}
			r.frame = frameCount;
			r.resumeAt = r.body.Current is WaitForSeconds w ? Time.time + w.seconds : Time.time;
		}

		/// <summary>Calls a method by name whatever its visibility, as Unity calls its messages; an exception is
		/// logged and play goes on.</summary>
		internal static object Call(Component target, string method, object value = null)
		{
			MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) {
				return null;
			}
			try {
				return m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { value });
			} catch (TargetInvocationException e) {
				Console.Error.WriteLine(e.InnerException);
				return null;
			}
		}
	}
}
