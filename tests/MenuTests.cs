/*
 * Tests of the main menu and its neighbouring scenes, driven by loading scenes, tapping named
 * objects and advancing time, then checking positions, visibility, PlayerPrefs values and what the
 * host recorded. PlayerPrefs carry the music setting and coin total from one load to the next
 * within a test. That is why the music test reloads every listed scene after each toggle, and the
 * reset test loads Main twice.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	static readonly string[] scenesWithMusic =
	{
		"Main", "More", "Water", "Level_1.1", "Level_1.2", "Level_1.3", "Level_1.4", "Level_1.5", "Level_1.6",
		"Level_1.7", "Level_1.8", "Level_1.9",
	};

	/// <summary>
	/// The object is looked up on each call, so the result belongs to the scene loaded most
	/// recently.
	/// </summary>
	static bool MusicPlays() => GameObject.Find("musicObject").audio.isPlaying;

	static void AssertEverySceneMusic(bool plays)
	{
		foreach (string scene in scenesWithMusic)
		{
			Load(scene);
			// The scene name is the failure message, so a failing assertion names the scene whose
			// music disagrees.
			Assert.True(MusicPlays() == plays, scene);
		}
	}

	[Fact]
	public void FirstLaunchResetsSavedProgressOnce()
	{
		// The first load turns the 7 coins into 0 and sets ToResetAll to 1. On the second load
		// that flag is already set, so the 5 coins survive, which shows the reset happens only
		// once.
		PlayerPrefs.SetInt("totalCoins", 7);
		Load("Main");
		Assert.Equal(0, PlayerPrefs.GetInt("totalCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("ToResetAll"));

		PlayerPrefs.SetInt("totalCoins", 5);
		Load("Main");
		Assert.Equal(5, PlayerPrefs.GetInt("totalCoins"));
	}

	[Fact]
	public void MusicButtonsSwapAndSaveAndEverySceneAppliesTheSetting()
	{
		Load("Main");
		// The off button's position is kept so that, after the reload, the on button can be
		// checked to sit in the same slot.
		Vector3 onSlot = At("musicoff");
		Assert.False(MusicPlays());

		Tap("musicoff");
		Assert.True(MusicPlays());
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		AssertEverySceneMusic(true);
		Load("Main");
		Assert.Equal(onSlot, At("musicon"));

		Tap("musicon");
		Assert.False(MusicPlays());
		Assert.Equal(0, PlayerPrefs.GetInt("music"));
		AssertEverySceneMusic(false);
		// Visiting every scene must leave the saved setting unchanged.
		Assert.Equal(0, PlayerPrefs.GetInt("music"));
	}

	[Fact]
	public void PlayOpensMoreAndShareOpensShare()
	{
		Load("Main");
		Tap("play");
		Assert.Equal("More", Application.loadedLevelName);

		Load("Main");
		Tap("share");
		Assert.Equal("share", Application.loadedLevelName);
	}

	[Fact]
	public void MorePanelSlidesOut()
	{
		Load("Main");
		Vector3 panel = At("moreextended");
		Vector3 play = At("play");
		Vector3 more = At("more");

		Tap("more");
		Wait(1);
		// After one second the panel has moved 16 units right, while play and more have each risen
		// 1 unit.
		Assert.Equal(panel + new Vector3(16, 0, 0), At("moreextended"));
		Assert.Equal(play + new Vector3(0, 1, 0), At("play"));
		Assert.Equal(more + new Vector3(0, 1, 0), At("more"));
	}

	[Fact]
	public void MorePanelSlidesBackOnTheSecondTapAndIgnoresTapsWhileSliding()
	{
		Load("Main");
		Vector3 panel = At("moreextended");

		Tap("more");
		// This second tap comes while the panel is still sliding, so it is ignored and the panel
		// still ends fully extended.
		Tap("more");
		Wait(1);
		Assert.Equal(panel + new Vector3(16, 0, 0), At("moreextended"));

		Tap("more");
		Wait(1);
		Assert.Equal(panel, At("moreextended"));
		// Once back, the more button is at scale 1 again.
		Assert.Equal(new Vector3(1, 1, 1), GameObject.Find("more").transform.localScale);
	}

	[Fact]
	public void HelpPanelsMoveTheCamera()
	{
		Load("Main");
		Tap("help");
		// Help moves the camera to x 16. Backhelp, cross2 and cross each return it to 0, and back
		// sends it to -50.
		Assert.Equal(16, At("CameraObject").x);
		Tap("backhelp");
		Assert.Equal(0, At("CameraObject").x);
		Tap("help");
		Tap("help");
		Tap("cross2");
		Assert.Equal(0, At("CameraObject").x);
		Tap("help");
		Tap("cross");
		Assert.Equal(0, At("CameraObject").x);
		Tap("back");
		Assert.Equal(-50, At("CameraObject").x);
	}

	[Fact]
	public void StoreAndFacebookPagesOpen()
	{
		Load("share");
		Tap("l1");
		Assert.StartsWith("https://play.google.com/store/apps/developer", Host.OpenedUrl);
		Tap("facebook");
		Assert.StartsWith("https://www.facebook.com/pages/", Host.OpenedUrl);
	}

	[Fact]
	public void EscapeQuits()
	{
		Load("Main");
		// One frame is stepped before the key press, to show the load alone does not request a
		// quit.
		Host.Step(Frame);
		Assert.False(Host.QuitRequested);
		Host.PressKey(KeyCode.Escape);
		Host.Step(Frame);
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void BackgroundScrolls()
	{
		Load("Main");
		Wait(5);
		Vector2 offset = GameObject.Find("background").GetComponent<Renderer>().material.mainTextureOffset;
		// The y offset grows at 0.02 per second of Time.time, to 5 decimal places. After 5 seconds
		// that is 0.1, so the second check needs Time.time to be past 5.
		Assert.Equal(0.02f * Time.time, offset.y, 5);
		Assert.True(offset.y > 0.1f);
	}

	[Fact]
	public void EyesBlink()
	{
		Load("Main");
		Assert.False(Shown("blue eyes"));
		// Blue eyes stay hidden until a point between 1.9 and 2.05 seconds, and are gone again by
		// 2.45 seconds.
		Wait(1.9f);
		Assert.False(Shown("blue eyes"));
		Wait(0.15f);
		Assert.True(Shown("blue eyes"));
		Assert.False(Shown("green eyes"));
		Wait(0.4f);
		Assert.False(Shown("blue eyes"));
	}
}
