/*
 * Runs the game's scenes as a console program. Main has the host load Main, then reads one command
 * per line and runs one 1/30-second frame after each. Run turns a command into a host tap, touch
 * or key press, extra frames, a scene load, a change to the score or bonus totals or to
 * PlayerPrefs, or a listing of the scene. Input that fails as a FormatException prints the command
 * list instead.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the Unity player's part: loads the scenes, runs the frames and turns typed commands into
/// taps, keys and touches. PlayerPrefs are kept in playerprefs.txt in the working directory.
/// </summary>
public static class Program
{
	/// <summary>
	/// Seconds per frame, so "wait" converts seconds to frames at 30 a second.
	/// </summary>
	const float Frame = 1f / 30;

	public static void Main()
	{
		Host.PrefsFile = Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.txt");
		// The host calls this after the old scene is destroyed, so the printed line marks every
		// load, including ones started by the game's scripts.
		Host.LoadScene = name =>
		{
			Scenes.Load(name);
			Console.WriteLine("scene " + name);
		};
		// LoadLevel only records the name; the Step below builds the scene before it runs the
		// first Start and Update.
		Application.LoadLevel("Main");
		Host.Step(Frame);
		string line;
		while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
		{
			try
			{
				Run(line.Trim());
			}
			catch (FormatException)
			{
				Usage();
			}
			Host.Step(Frame);
			// OpenURL only records the address, so it is printed after the frame and cleared so
			// that it shows once.
			if (Host.OpenedUrl != null)
			{
				Console.WriteLine("open " + Host.OpenedUrl);
				Host.OpenedUrl = null;
			}
		}
		if (Host.QuitRequested)
			Console.WriteLine("quit");
	}

	static void Run(string line)
	{
		// At most two parts, so the rest keeps its spaces: "tap level 1.5" gives "tap" and "level
		// 1.5".
		string[] words = line.Split(' ', 2);
		string rest = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "":
				break;
			case "tap":
				GameObject target = Find(rest);
				if (target != null)
					Host.Tap(target);
				break;
			case "touch":
				string[] names = rest.Split(' ', 2);
				if (names.Length < 2)
					throw new FormatException();
				GameObject obj = Find(names[0]);
				// The second name is looked up only when the first was found, so one missing name
				// prints one message and sends no touch.
				GameObject other = obj != null ? Find(names[1]) : null;
				if (other != null)
					Host.Touch(obj, other);
				break;
			case "key":
				if (rest != "escape")
					throw new FormatException();
				Host.PressKey(KeyCode.Escape);
				break;
			case "wait":
				// The frame after each command is the last of these.
				int frames = (int)Math.Round(float.Parse(rest, CultureInfo.InvariantCulture) * 30);
				// E.g. "wait 1.5" rounds to 45 frames, 44 of them here; 0 or 1 steps none here.
				for (int i = 1; i < frames; i++)
					Host.Step(Frame);
				break;
			case "load":
				// Other names are refused, since Scenes.Load would build nothing for them once the
				// old scene is gone.
				if (Scenes.Names.Contains(rest))
					Application.LoadLevel(rest);
				else
					Console.WriteLine("no scene " + rest);
				break;
			case "score":
				score.scores = int.Parse(rest);
				break;
			case "bonus":
				bonus.bonuses = int.Parse(rest);
				break;
			case "pref":
				Pref(rest.Split(' '));
				break;
			case "show":
				Show();
				break;
			default:
				Usage();
				break;
		}
	}

	static GameObject Find(string name)
	{
		GameObject found = GameObject.Find(name);
		if (found == null)
			Console.WriteLine("no active object " + name);
		return found;
	}

	/// <summary>
	/// "pref KEY" prints the value, an int or, for a float key such as levelRunning, a float;
	/// "pref KEY N" saves an int.
	/// </summary>
	static void Pref(string[] words)
	{
		if (words.Length > 1)
		{
			PlayerPrefs.SetInt(words[0], int.Parse(words[1]));
			return;
		}
		// An int key reads as float 0, so a zero float falls back to GetInt: levelRunning saved as
		// 1.3 prints "1.3", a key saved as int 3 prints "3".
		float real = PlayerPrefs.GetFloat(words[0]);
		Console.WriteLine(words[0] + " " + (real != 0 ? real.ToString(CultureInfo.InvariantCulture) : PlayerPrefs.GetInt(words[0]).ToString()));
	}

	static void Show()
	{
		foreach (GameObject gameObject in Scenes.Objects.Where(o => o.activeSelf))
		{
			Transform transform = gameObject.transform;
			string line = gameObject.name + " at " + Format(transform.position.x, transform.position.y, transform.position.z)
				+ " scale " + Format(transform.localScale.x, transform.localScale.y, transform.localScale.z);
			GUIText text = gameObject.GetComponent<GUIText>();
			if (text != null)
				line += " text \"" + text.text + "\" size " + text.fontSize;
			if (gameObject.audio != null)
				line += gameObject.audio.isPlaying ? " playing" : " not playing";
			Renderer renderer = gameObject.GetComponent<Renderer>();
			if (renderer != null)
				line += " offset " + Format(renderer.material.mainTextureOffset.x, renderer.material.mainTextureOffset.y);
			Console.WriteLine(line);
		}
	}

	/// <summary>
	/// Up to two decimals with a dot in any culture: 3.4 gives "3.4", 0.333 gives "0.33", 1 gives
	/// "1".
	/// </summary>
	static string Format(params float[] values) =>
		"(" + string.Join(", ", values.Select(v => v.ToString("0.##", CultureInfo.InvariantCulture))) + ")";

	static void Usage()
	{
		Console.WriteLine("commands: tap NAME, touch NAME OTHER, key escape, wait SECONDS, load SCENE, score N, bonus N, pref KEY [N], show");
	}
}
