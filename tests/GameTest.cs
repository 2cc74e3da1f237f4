using System;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty engine and no saved prefs, and loads the example's scenes.
/// </summary>
public abstract class GameTest
{
	protected const float Frame = 1f / 30;

	protected GameTest()
	{
		Host.Clear();
		PlayerPrefs.DeleteAll();
		Host.LoadScene = Scenes.Load;
	}

	/// <summary>
	/// Loads the scene and runs its first frame (Start, then Update).
	/// </summary>
	protected static void Load(string scene)
	{
		Application.LoadLevel(scene);
		Host.Step(Frame);
	}

	protected static void Wait(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds * 30); i++)
			Host.Step(Frame);
	}

	/// <summary>
	/// A tap and the frame after it, as the example runs it.
	/// </summary>
	protected static void Tap(string name)
	{
		Host.Tap(GameObject.Find(name));
		Host.Step(Frame);
	}

	protected static bool Shown(string name) => GameObject.Find(name) != null;

	protected static Vector3 At(string name) => GameObject.Find(name).transform.position;
}
