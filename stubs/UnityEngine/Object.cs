// Stand-in for the Unity engine: scene objects and their components, with only the members the
// game's scripts call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// A destroyed GameObject leaves the scene at once: it gets no more calls and Find skips it.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
				Host.Remove(gameObject);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;

		public string name { get; set; }
		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Joins the current scene, active, with a Transform.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Host.scene.Add(this);
		}

		public Transform transform => GetComponent<Transform>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Collider collider => GetComponent<Collider>();

		public void SetActive(bool value)
		{
			activeSelf = value && !destroyed;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}

		/// <summary>
		/// The first active object of that name in the scene, else null.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject gameObject in Host.scene)
				if (gameObject.activeSelf && gameObject.name == name)
					return gameObject;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.GetComponent<Renderer>();
		public GUIText guiText => gameObject.GetComponent<GUIText>();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>
		/// Runs to the first yield at once; the rest runs in later frames (see Host.Step).
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Host.Run(this, routine);
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		/// <summary>
		/// Nothing is rotated here, so local and world directions are the same.
		/// </summary>
		public void Translate(Vector3 translation)
		{
			position += translation;
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	/// <summary>
	/// No sound is made here: the source only knows whether it plays.
	/// </summary>
	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class GUIText : Component
	{
		public string text { get; set; }
		public int fontSize { get; set; }
	}

	/// <summary>
	/// Nothing is drawn here: the renderer only holds its material's values.
	/// </summary>
	public class Renderer : Component
	{
		public Material material { get; set; } = new Material();
	}

	public class Material
	{
		public Vector2 mainTextureOffset { get; set; }
	}
}
