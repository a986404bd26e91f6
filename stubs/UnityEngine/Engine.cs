// Stand-in for Unity: not Unity's code. The player loop a host drives: scenes built by the host's
// builders, the messages Awake, Start, Update and OnGUI found by name, and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class Coroutine
	{
		internal bool done;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>What GUI drew in the last frame, for the host to show.</summary>
	public struct DrawnControl
	{
		public string kind;
		public Rect rect;
		public string text;
		public string style;
		public float rotation;
	}

	public static class Engine
	{
		/// <summary>Game time of one frame.</summary>
		public const float FrameTime = 1f / 32;

		public static readonly List<DrawnControl> Drawn = new List<DrawnControl>();
		public static event Action<string> Logged;
		public static event Action<string> OpenedURL;
		public static bool QuitRequested { get; internal set; }

		internal static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		static readonly List<Routine> routines = new List<Routine>();
		static bool building;
		static int? pendingLevel;
		static int frame;
		internal static float time;
		internal static int loadedLevel = -1;
		internal static string loadedLevelName = "";

		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public Coroutine handle;
			public int frame;
			public float until;
		}

		/// <summary>Starts afresh: no scenes, no objects, saved data under persistentDataPath.</summary>
		public static void Reset(string persistentDataPath)
		{
			scene.Clear();
			scenes.Clear();
			routines.Clear();
			Drawn.Clear();
			pendingLevel = null;
			frame = 0;
			time = 0;
			loadedLevel = -1;
			loadedLevelName = "";
			QuitRequested = false;
			Logged = null;
			OpenedURL = null;
			Input.Clear();
			Application.persistentDataPath = persistentDataPath;
			PlayerPrefs.Load();
		}

		/// <summary>Scenes are numbered in the order they are registered, as in build settings.</summary>
		public static void RegisterScene(string name, Action build) => scenes.Add(new KeyValuePair<string, Action>(name, build));

		public static void LoadScene(string name) => Load(SceneIndex(name));

		/// <summary>An object outside the scene, such as a prefab.</summary>
		public static GameObject Asset(string name) => new GameObject(name, false);

		/// <summary>True while a coroutine waits for a download or for another coroutine.</summary>
		public static bool Busy => routines.Any(r => r.body.Current is WWW || r.body.Current is Coroutine);

		/// <summary>
		/// Only Start, Update, coroutines and OnGUI run each frame; unlike Unity, there is no
		/// FixedUpdate or LateUpdate.
		/// </summary>
		public static void Frame()
		{
			frame++;
			time += FrameTime;
			foreach (MonoBehaviour script in Live().Where(s => !s.started))
			{
				script.started = true;
				Send(script, "Start");
			}
			foreach (MonoBehaviour script in Live().Where(s => s.started))
				Send(script, "Update");
			foreach (Routine routine in routines.ToList())
			{
				if (!routine.owner.gameObject.inScene)
					routines.Remove(routine);
				else if (Ready(routine))
					Step(routine);
			}
			Drawn.Clear();
			GUI.matrix = Matrix4x4.identity;
			foreach (MonoBehaviour script in Live())
				Send(script, "OnGUI");
			Input.EndFrame();
			// PlayerPrefs are written to disk every frame in this stub, whereas Unity writes them
			// on Save or when the application quits.
			PlayerPrefs.Save();
			if (pendingLevel.HasValue)
				Load(pendingLevel.Value);
		}

		internal static int SceneIndex(string name) => scenes.FindIndex(s => s.Key == name);

		internal static void RequestLoad(int index)
		{
			if (index < 0 || index >= scenes.Count)
				Debug.LogError("Level " + index + " couldn't be loaded because it has not been added to the build settings.");
			else
				pendingLevel = index;
		}

		internal static void Log(string text) => Logged?.Invoke(text);

		internal static void OpenURL(string url) => OpenedURL?.Invoke(url);

		static void Load(int index)
		{
			pendingLevel = null;
			foreach (GameObject old in scene)
				old.inScene = false;
			scene.Clear();
			routines.Clear();
			loadedLevel = index;
			loadedLevelName = scenes[index].Key;
			building = true;
			try
			{
				scenes[index].Value();
			}
			finally
			{
				building = false;
			}
			foreach (GameObject gameObject in scene.ToList())
				Wake(gameObject);
		}

		static List<MonoBehaviour> Live()
		{
			return scene.Where(g => g.active).SelectMany(g => g.components).OfType<MonoBehaviour>().Where(s => s.enabled && s.awoken).ToList();
		}

		internal static void Enter(GameObject gameObject)
		{
			gameObject.inScene = true;
			scene.Add(gameObject);
			Wake(gameObject);
		}

		/// <summary>Awake runs once a script is on an active object in the scene, after the scene is built.</summary>
		internal static void Wake(GameObject gameObject)
		{
			if (building || !gameObject.inScene || !gameObject.active)
				return;
			foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>().Where(s => !s.awoken).ToList())
			{
				script.awoken = true;
				Send(script, "Awake");
			}
		}

		internal static void Send(MonoBehaviour target, string message, params object[] args)
		{
			MethodInfo method = null;
			for (Type type = target.GetType(); method == null && type != null; type = type.BaseType)
				method = type.GetMethod(message, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					args.Select(a => a.GetType()).ToArray(), null);
			if (method == null)
				return;
			try
			{
				if (method.Invoke(target, args) is IEnumerator routine)
					StartCoroutine(target, routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body, handle = new Coroutine() };
			routines.Add(routine);
			Step(routine);
			return routine.handle;
		}

		static void Step(Routine routine)
		{
			bool more;
			try
			{
				more = routine.body.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more)
			{
				routine.handle.done = true;
				routines.Remove(routine);
				return;
			}
			routine.frame = frame;
			if (routine.body.Current is WaitForSeconds wait)
				routine.until = time + wait.seconds;
		}

		static bool Ready(Routine routine)
		{
			object wait = routine.body.Current;
			if (routine.frame == frame)
				return false;
			if (wait is WaitForSeconds)
				return time >= routine.until;
			if (wait is WWW www)
				return www.isDone;
			if (wait is Coroutine other)
				return other.done;
			return true;
		}
	}
}
