// Stand-in for the Unity engine: the player loop that Unity runs. The example and the tests call
// it in the Unity player's place: frames, taps, touches, keys and scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float due;
			public int frame;
		}

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		static HashSet<KeyCode> keysPressed = new HashSet<KeyCode>();
		static readonly List<Routine> routines = new List<Routine>();
		static double clock;
		static int frame;
		static string prefsFile;

		/// <summary>
		/// Builds the named scene into the emptied scene; set by the program that plays the scenes.
		/// </summary>
		public static Action<string> LoadScene;

		public static bool QuitRequested { get; internal set; }
		public static string OpenedUrl { get; set; }

		/// <summary>
		/// The file PlayerPrefs are kept in between runs; setting it reads them from it.
		/// </summary>
		public static string PrefsFile
		{
			get { return prefsFile; }
			set { prefsFile = value; PlayerPrefs.Read(value); }
		}

		/// <summary>
		/// One frame: time advances, Start runs once for each script not yet started, then Update
		/// for each, then the coroutines that are due. Keys pressed before it are then released.
		/// </summary>
		public static void Step(float deltaTime)
		{
			LoadPendingLevel();
			frame++;
			clock += deltaTime;
			Time.time = (float)clock;
			Time.deltaTime = deltaTime;
			keysDown = keysPressed;
			keysPressed = new HashSet<KeyCode>();
			foreach (MonoBehaviour script in Scripts())
			{
				if (!script.started && Runs(script))
				{
					script.started = true;
					Send(script, "Start");
				}
			}
			foreach (MonoBehaviour script in Scripts())
				if (script.started && Runs(script))
					Send(script, "Update");
			foreach (Routine routine in routines.ToArray())
			{
				if (!routine.owner.gameObject.activeSelf)
					routines.Remove(routine);
				else if (routine.frame < frame && Time.time >= routine.due)
				{
					routines.Remove(routine);
					Resume(routine);
				}
			}
			keysDown.Clear();
			LoadPendingLevel();
		}

		/// <summary>
		/// A press and a release on an active object whose Collider is enabled; the release is
		/// skipped when the press destroyed or hid the object.
		/// </summary>
		public static void Tap(GameObject obj)
		{
			LoadPendingLevel();
			if (obj.activeSelf && obj.collider != null && obj.collider.enabled)
			{
				MonoBehaviour[] scripts = obj.components.OfType<MonoBehaviour>().ToArray();
				foreach (MonoBehaviour script in scripts)
					if (Runs(script))
						Send(script, "OnMouseDown");
				foreach (MonoBehaviour script in scripts)
					if (Runs(script))
						Send(script, "OnMouseUp");
			}
			LoadPendingLevel();
		}

		/// <summary>
		/// What physics reports when obj and other touch: OnTriggerEnter(other's collider) to obj;
		/// nothing when either has no Collider, as physics reports no contact then.
		/// </summary>
		public static void Touch(GameObject obj, GameObject other)
		{
			LoadPendingLevel();
			if (obj.collider == null || other.collider == null)
				return;
			foreach (MonoBehaviour script in obj.components.OfType<MonoBehaviour>().ToArray())
				if (Runs(script))
					Send(script, "OnTriggerEnter", other.collider);
			LoadPendingLevel();
		}

		public static void PressKey(KeyCode key)
		{
			keysPressed.Add(key);
		}

		/// <summary>
		/// Empties the scene and resets time, keys, the screen and the records.
		/// </summary>
		public static void Clear()
		{
			foreach (GameObject gameObject in scene.ToArray())
				Remove(gameObject);
			routines.Clear();
			keysDown.Clear();
			keysPressed.Clear();
			clock = 0;
			frame = 0;
			Time.time = 0;
			Time.deltaTime = 0;
			Screen.width = 640;
			Application.levelToLoad = null;
			Application.loadedLevelName = null;
			QuitRequested = false;
			OpenedUrl = null;
		}

		internal static void Remove(GameObject gameObject)
		{
			gameObject.SetActive(false);
			gameObject.destroyed = true;
			scene.Remove(gameObject);
		}

		internal static void Run(MonoBehaviour owner, IEnumerator body)
		{
			Resume(new Routine { owner = owner, body = body });
		}

		/// <summary>
		/// Runs the routine to its next yield: WaitForSeconds(s) makes it due s seconds from now,
		/// anything else in the next frame.
		/// </summary>
		static void Resume(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Debug.Log(e);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.due = Time.time + (wait != null ? wait.seconds : 0);
			routine.frame = frame;
			routines.Add(routine);
		}

		/// <summary>
		/// Every object of the scene is destroyed, then LoadScene builds the new one.
		/// </summary>
		static void LoadPendingLevel()
		{
			string name = Application.levelToLoad;
			if (name == null)
				return;
			Application.levelToLoad = null;
			foreach (GameObject gameObject in scene.ToArray())
				Remove(gameObject);
			routines.Clear();
			Application.loadedLevelName = name;
			LoadScene?.Invoke(name);
		}

		static MonoBehaviour[] Scripts() =>
			scene.ToArray().SelectMany(gameObject => gameObject.components.OfType<MonoBehaviour>()).ToArray();

		static bool Runs(MonoBehaviour script) => script.gameObject.activeSelf && script.enabled;

		/// <summary>
		/// Calls the script's method of that name, private as Unity's messages are; an exception is
		/// logged and the frame goes on, as in Unity.
		/// </summary>
		static void Send(MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			try
			{
				method.Invoke(script, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(e.InnerException);
			}
		}
	}
}
