/*
 * Builds each scene of the game as objects when the host loads a level, then wires the scripts'
 * unset GameObject fields. Load empties the shared Objects and scripts lists and calls the builder
 * for the name. Each builder creates objects through Add, which attaches components in the order
 * given and records every MonoBehaviour, and then sets Inspector values. Afterwards each recorded
 * script's public GameObject fields that are still null get the active object of the field's name
 * or a new inactive one. The host calls Load after destroying the old objects and before the next
 * frame's Start calls, so scripts find their fields wired in Start.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the game's scenes as Unity loads them from its scene files: the objects, their
/// components in order, the values set in the Inspector. A public GameObject field left unset
/// points at the scene's object of the field's name, else at a new inactive object named
/// "owner.field" (the character figures, star marks and digit sprites, which have no art here).
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The example's load command accepts only these names; Load itself matches any "Level_1." name
	/// by its prefix.
	/// </summary>
	public static readonly string[] Names =
	{
		"Main", "share", "More", "Water", "Level_1.1", "Level_1.2", "Level_1.3", "Level_1.4", "Level_1.5",
		"Level_1.6", "Level_1.7", "Level_1.8", "Level_1.9",
	};

	/// <summary>
	/// The objects of the scene last built, in scene order.
	/// </summary>
	public static readonly List<GameObject> Objects = new List<GameObject>();

	/// <summary>
	/// MonoBehaviours added while building the current scene; only these have their fields wired.
	/// </summary>
	static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	/// <summary>
	/// Indexed by level number minus one, so Level_1.3 gets Level3Controller.
	/// </summary>
	static readonly Type[] levelControllers =
	{
		typeof(Level1Controller), typeof(level2Controler), typeof(Level3Controller), typeof(Level4Controller),
		typeof(Level5Controller), typeof(Level6Controller), typeof(Level7Controller), typeof(Level8Controller),
		typeof(Level9Controller),
	};

	/// <summary>
	/// Builds the named scene into the current, emptied one (Host.LoadScene).
	/// </summary>
	public static void Load(string name)
	{
		Objects.Clear();
		scripts.Clear();
		// An unknown name builds nothing and leaves the scene empty.
		if (name == "Main")
			MainMenu();
		else if (name == "share")
			Share();
		else if (name == "More")
			More();
		else if (name == "Water")
			Water();
		else if (name.StartsWith("Level_1."))
			Level(int.Parse(name.Substring("Level_1.".Length)));
		// Runs after the whole scene is built, so a field can point at an object added later.
		// Fields a builder already set, such as the buy buttons' price and popup, are kept. Hidden
		// adds no components, so scripts does not change while it is being looped over.
		foreach (MonoBehaviour script in scripts)
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (field.FieldType == typeof(GameObject) && field.GetValue(script) == null)
					field.SetValue(script, GameObject.Find(field.Name) ?? Hidden(script.gameObject.name + "." + field.Name));
	}

	static void MainMenu()
	{
		Add("musicObject", typeof(AudioSource));
		// Components go on in this order, and the host sends Start, Update and taps to scripts in
		// component order.
		Add("CameraObject", typeof(ResetAllDatabase), typeof(MainController), typeof(exit));
		Add("musicon", typeof(Collider), typeof(musicOn)).transform.position = new Vector3(-1, 2, 0);
		Add("musicoff", typeof(Collider), typeof(musicOff)).transform.position = new Vector3(1, 2, 0);
		Add("play", typeof(Collider), typeof(PlayClass));
		Add("share", typeof(Collider), typeof(ShareClass));
		Add("more", typeof(Collider), typeof(MoreClass));
		Add("moreextended");
		Add("help", typeof(Collider), typeof(help));
		Add("backhelp", typeof(Collider), typeof(backhelp));
		Add("cross", typeof(Collider), typeof(cross));
		Add("cross2", typeof(Collider), typeof(cross2));
		Add("back", typeof(Collider), typeof(back));
		Add("background", typeof(Renderer), typeof(RotateOnQuad));
		blink eyes = Add("eyes", typeof(blink)).GetComponent<blink>();
		eyes.timeOfBlinkblue = 2;
		eyes.timeOfBlinkgreen = 3;
		eyes.timeOfBlinkpink = 4;
		eyes.timeOfBlinkpurple = 5;
		Add("blue eyes");
		Add("green eyes");
		Add("pink eyes");
		Add("purple eyes");
	}

	static void Share()
	{
		Add("CameraObject", typeof(exit));
		Add("facebook", typeof(Collider), typeof(facebookShare));
		Add("l1", typeof(Collider), typeof(l1));
	}

	static void More()
	{
		Add("musicObject", typeof(AudioSource));
		Add("coinMinusSoundEffect", typeof(AudioSource));
		Add("CameraObject", typeof(exit));
		Add("More Screen", typeof(MoreControllerClass));
		Add("bracket");
		Add("Player To Select");
		// RightArrowClass moves the bracket 3.4 units and the strip 12 units per step, so at 6.8
		// and 24 units a second both moves take about half a second, some 15 frames.
		LeftArrowClass left = Add("left arrow", typeof(Collider), typeof(LeftArrowClass)).GetComponent<LeftArrowClass>();
		left.speedOfBracket = 6.8f;
		left.speedOfPlayer = 24;
		RightArrowClass right = Add("right arrow", typeof(Collider), typeof(RightArrowClass)).GetComponent<RightArrowClass>();
		right.speedOfBracket = 6.8f;
		right.speedOfPlayer = 24;
		Add("WokieLock");
		Add("KikaLock");
		Add("DokieLock");
		GameObject wokiePrice = Add("WokiePrice");
		GameObject kikaPrice = Add("KikaPrice");
		GameObject dokiePrice = Add("DokiePrice");
		// One popup object is shared by all three buy buttons.
		GameObject popup = Add("NoCoinPopup");
		BuyWokie wokie = Add("WokieBuyButton", typeof(Collider), typeof(BuyWokie)).GetComponent<BuyWokie>();
		wokie.price = wokiePrice;
		wokie.NotEnoughCoinsPopUp = popup;
		BuyKika kika = Add("KikaBuyButton", typeof(Collider), typeof(BuyKika)).GetComponent<BuyKika>();
		kika.price = kikaPrice;
		kika.NotEnoughCoinsPopUp = popup;
		BuyDokie dokie = Add("DokieBuyButton", typeof(Collider), typeof(BuyDokie)).GetComponent<BuyDokie>();
		dokie.price = dokiePrice;
		dokie.NotEnoughCoinsPopUp = popup;
		Add("total stars", typeof(ShowTotalStars));
	}

	/// <summary>
	/// The level select; no script in this code opens it.
	/// </summary>
	static void Water()
	{
		Add("musicObject", typeof(AudioSource));
		Add("CameraObject", typeof(WaterController), typeof(exit));
		// Tile n is named "level 1.n" and gets the script at index n - 1, e.g. "level 1.3" gets
		// Water3.
		Type[] tiles = { typeof(Water1), typeof(Water2), typeof(Water3), typeof(Water4), typeof(Water5), typeof(Water6), typeof(Water7), typeof(Water8), typeof(Water9) };
		for (int level = 1; level <= 9; level++)
			Add("level 1." + level, typeof(Collider), tiles[level - 1]);
	}

	static void Level(int level)
	{
		Add("musicObject", typeof(AudioSource));
		Add("CameraObject", levelControllers[level - 1], typeof(exit));
		// The tests expect the bar half full after 30 seconds and full after 61.
		Add("progress bar", typeof(ProgressBar)).GetComponent<ProgressBar>().timeToPlayLevel = 60;
		Add("score", typeof(GUIText), typeof(score), typeof(ShowScore));
		Add("bonus", typeof(GUIText), typeof(bonus), typeof(ShowBonus));
		Add("stars", typeof(Stars));
		Add("star");
		Add("star2");
		Add("star3");
		Add("total stars", typeof(ShowTotalStars));
		Add("ParticlesShieldObject");
		GameObject shield = Add("shield", typeof(Collider), typeof(ShieldClass));
		shield.GetComponent<ShieldClass>().speed = 1;
		// The tests expect it between y 3.9 and 4 after one second.
		shield.transform.position = new Vector3(0, 5, 0);
		// Needs its Collider for Host.Touch to report contact with it.
		Add("player", typeof(Collider)).tag = "player";
		Add("sponge", typeof(SpoungeClass));
	}

	static GameObject Add(string name, params Type[] components)
	{
		GameObject gameObject = new GameObject(name);
		foreach (Type type in components)
		{
			// The type is known only at run time, so the generic AddComponent<T> is closed over it
			// by reflection; a type that is not a Component with a public parameterless
			// constructor fails here.
			object component = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(gameObject, null);
			// Only scripts are recorded, since only their public GameObject fields are wired in
			// Load.
			if (component is MonoBehaviour script)
				scripts.Add(script);
		}
		Objects.Add(gameObject);
		return gameObject;
	}

	static GameObject Hidden(string name)
	{
		GameObject gameObject = Add(name);
		// It is added through Add, so it appears in Objects, but GameObject.Find skips it until a
		// script calls SetActive(true).
		gameObject.SetActive(false);
		return gameObject;
	}
}
