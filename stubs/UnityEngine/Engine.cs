// Stand-in for the Unity engine: time, screen, input, log, application and saved preferences, as
// far as the game's scripts call them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		/// <summary>
		/// 640 unless the host sets it.
		/// </summary>
		public static int width { get; set; } = 640;
	}

	public enum KeyCode
	{
		Escape = 27,
	}

	public static class Input
	{
		/// <summary>
		/// True during the frame after Host.PressKey(key).
		/// </summary>
		public static bool GetKeyDown(KeyCode key) => Host.keysDown.Contains(key);
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		internal static string levelToLoad;

		public static string loadedLevelName { get; internal set; }

		/// <summary>
		/// The level loads when the host's current call ends (see Host.LoadScene).
		/// </summary>
		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void Quit()
		{
			Host.QuitRequested = true;
		}

		/// <summary>
		/// No browser here: the address is recorded in Host.OpenedUrl.
		/// </summary>
		public static void OpenURL(string url)
		{
			Host.OpenedUrl = url;
		}
	}

	/// <summary>
	/// Kept in memory and, when Host.PrefsFile names a file, read from it and written back to it on
	/// each change. A key read as the other type gives the default, as in Unity.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue = 0) =>
			values.TryGetValue(key, out object value) && value is int found ? found : defaultValue;

		public static float GetFloat(string key, float defaultValue = 0) =>
			values.TryGetValue(key, out object value) && value is float found ? found : defaultValue;

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}

		static void Set(string key, object value)
		{
			if (values.TryGetValue(key, out object old) && old.Equals(value))
				return;
			values[key] = value;
			Save();
		}

		/// <summary>
		/// One line a key: key, tab, "int" or "float", tab, value.
		/// </summary>
		static void Save()
		{
			if (Host.PrefsFile == null)
				return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in values)
				lines.Add(pair.Key + "\t" + (pair.Value is int ? "int" : "float") + "\t" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
			File.WriteAllLines(Host.PrefsFile, lines);
		}

		internal static void Read(string path)
		{
			values.Clear();
			if (path == null || !File.Exists(path))
				return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3)
					continue;
				if (parts[1] == "int")
					values[parts[0]] = int.Parse(parts[2], CultureInfo.InvariantCulture);
				else
					values[parts[0]] = float.Parse(parts[2], CultureInfo.InvariantCulture);
			}
		}
	}
}
