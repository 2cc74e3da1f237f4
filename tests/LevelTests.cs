/*
 * Checks the level select and the level scenes that Scenes builds, using GameTest's helpers. Each
 * test saves PlayerPrefs, loads a scene, taps or steps frames, and then reads prefs, positions,
 * scales, or which objects are active. Objects made for unset script fields are named
 * "owner.field" and start inactive, so Shown on such a name tells whether a script has activated
 * it. Play sets the score and bonus totals right after a level opens and then runs 45 frames.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	/// <summary>
	/// Opens the level from the level select and plays it to the given score and bonus.
	/// </summary>
	static void Play(int level, int scores, int bonuses)
	{
		Load("Water");
		// A level a tile asks for loads at the end of Host.Tap, so the frame Tap runs afterwards
		// is already the level's first.
		Tap("level 1." + level);
		score.scores = scores;
		bonus.bonuses = bonuses;
		// 1.5 seconds at 30 frames a second is 45 frames.
		Wait(1.5f);
	}

	static void AssertDigits(string owner, params string[] digits)
	{
		// Digit objects are named owner.placeDigit, e.g. "score.hundred3"; the message names the
		// one missing.
		foreach (string digit in digits)
			Assert.True(Shown(owner + "." + digit), owner + "." + digit);
	}

	[Fact]
	public void LevelSelectShowsBestStarsAndTilesOpenLevels()
	{
		PlayerPrefs.SetInt("1.2Stars", 1);
		Load("Water");
		// One saved star on level 1.2 lights only its first mark.
		Assert.True(Shown("CameraObject.GameObject1_21"));
		Assert.False(Shown("CameraObject.GameObject1_22"));
		for (int level = 1; level <= 9; level++)
		{
			// Reloaded each time, since the tap left the level select.
			Load("Water");
			Tap("level 1." + level);
			Assert.Equal("Level_1." + level, Application.loadedLevelName);
		}
	}

	[Fact]
	public void LevelSelectRules()
	{
		// A locked tile neither shrinks nor loads.
		PlayerPrefs.SetInt("waterlock5object", 1);
		Load("Water");
		Tap("level 1.5");
		Assert.Equal("Water", Application.loadedLevelName);
		// The locked tile keeps its scale of (1, 1, 1).
		Assert.Equal(new Vector3(1, 1, 1), GameObject.Find("level 1.5").transform.localScale);

		// Saved stars 1, 2, 3 light one, two, three marks.
		PlayerPrefs.SetInt("1.1Stars", 1);
		PlayerPrefs.SetInt("1.5Stars", 2);
		PlayerPrefs.SetInt("1.9Stars", 3);
		// Reloaded so the select reads the stars saved after the first load.
		Load("Water");
		Assert.Equal(new[] { true, false, false }, new[] { Shown("CameraObject.GameObject1_11"), Shown("CameraObject.GameObject1_12"), Shown("CameraObject.GameObject1_13") });
		Assert.Equal(new[] { true, true, false }, new[] { Shown("CameraObject.GameObject1_51"), Shown("CameraObject.GameObject1_52"), Shown("CameraObject.GameObject1_53") });
		Assert.Equal(new[] { true, true, true }, new[] { Shown("CameraObject.GameObject1_91"), Shown("CameraObject.GameObject1_92"), Shown("CameraObject.GameObject1_93") });
	}

	[Fact]
	public void EachLevelShowsTheCharacterMarksItRunningAndShowsTheWinFigure()
	{
		PlayerPrefs.SetInt("playerToPlayWith", 1);
		PlayerPrefs.SetInt("dieorwin", 1);
		for (int level = 1; level <= 9; level++)
		{
			Load("Level_1." + level);
			// levelRunning is saved as a float, e.g. 1.3 for Level_1.3, and compared with the same
			// text parsed as a float.
			Assert.Equal(float.Parse("1." + level, System.Globalization.CultureInfo.InvariantCulture), PlayerPrefs.GetFloat("levelRunning"));
			Assert.True(Shown("CameraObject.Player2GameObject"), "level " + level);
			Assert.True(Shown("CameraObject.BigPlayer2"), "level " + level);
			Assert.False(Shown("CameraObject.BigPlayer2Sad"), "level " + level);
		}
	}

	[Fact]
	public void LevelFigureRules()
	{
		// The index is the saved playerToPlayWith: 0 gives Player3, 1 Player2, 2 Player4, 3
		// Player1.
		string[] figures = { "Player3", "Player2", "Player4", "Player1" };
		for (int chosen = 0; chosen < 4; chosen++)
		{
			PlayerPrefs.SetInt("playerToPlayWith", chosen);
			// With dieorwin 2 neither big figure shows; 0 then shows the sad one and 1 the happy
			// one, each one frame after the pref changes.
			PlayerPrefs.SetInt("dieorwin", 2);
			Load("Level_1.1");
			Assert.True(Shown("CameraObject." + figures[chosen] + "GameObject"), figures[chosen]);
			Assert.False(Shown("CameraObject.Big" + figures[chosen]));
			Assert.False(Shown("CameraObject.Big" + figures[chosen] + "Sad"));
			PlayerPrefs.SetInt("dieorwin", 0);
			Host.Step(Frame);
			Assert.True(Shown("CameraObject.Big" + figures[chosen] + "Sad"));
			Assert.False(Shown("CameraObject.Big" + figures[chosen]));
			PlayerPrefs.SetInt("dieorwin", 1);
			Host.Step(Frame);
			Assert.True(Shown("CameraObject.Big" + figures[chosen]));
		}
	}

	[Fact]
	public void ScoreAndBonusShownAsTextAndDigits()
	{
		Load("Level_1.1");
		score.scores = 300;
		bonus.bonuses = 12;
		// One frame lets the display scripts show the totals set directly.
		Host.Step(Frame);
		Assert.Equal("300", GameObject.Find("score").GetComponent<GUIText>().text);
		Assert.Equal(75, GameObject.Find("score").GetComponent<GUIText>().fontSize);
		Assert.Equal("12", GameObject.Find("bonus").GetComponent<GUIText>().text);
		// Four score digits and three bonus digits, with leading zeros.
		AssertDigits("score", "thousand0", "hundred3", "ten0", "unit0");
		AssertDigits("bonus", "hundred0", "ten1", "unit2");
	}

	[Fact]
	public void DigitRules()
	{
		// Set before the load; the font size expected at this width is 38, against 75 at the
		// default 640.
		Screen.width = 320;
		Load("Level_1.1");
		score.scores = 7;
		Host.Step(Frame);
		AssertDigits("score", "thousand0", "hundred0", "ten0", "unit7");
		Assert.Equal(38, GameObject.Find("score").GetComponent<GUIText>().fontSize);

		score.scores = 1234;
		bonus.bonuses = 105;
		Host.Step(Frame);
		AssertDigits("score", "thousand1", "hundred2", "ten3", "unit4");
		AssertDigits("bonus", "hundred1", "ten0", "unit5");
		// The digit of the old value is hidden again.
		Assert.False(Shown("score.unit7"));
	}

	[Fact]
	public void StarsAwardedAtALevel()
	{
		PlayerPrefs.SetInt("totalCoins", 10);
		Play(1, 300, 12);
		Assert.Equal(3, PlayerPrefs.GetInt("1.1Stars"));
		Assert.Equal(3, PlayerPrefs.GetInt("totalStars"));
		// Ten coins before, plus three for three stars.
		Assert.Equal(13, PlayerPrefs.GetInt("totalCoins"));
		Assert.True(Shown("star") && Shown("star2") && Shown("star3"));
	}

	[Fact]
	public void StarRules()
	{
		// A tier needs both its score and its bonus.
		Play(1, 300, 10);
		// Bonus 10 falls short of the three-star tier, so two stars, and two coins from zero.
		Assert.Equal(2, PlayerPrefs.GetInt("1.1Stars"));
		Assert.True(Shown("star2"));
		Assert.False(Shown("star3"));
		Assert.Equal(2, PlayerPrefs.GetInt("totalCoins"));

		// A replay with fewer stars keeps the best and the total, and still pays.
		PlayerPrefs.SetInt("1.2Stars", 3);
		PlayerPrefs.SetInt("totalStars", 5);
		Play(2, 150, 5);
		Assert.Equal(3, PlayerPrefs.GetInt("1.2Stars"));
		Assert.Equal(5, PlayerPrefs.GetInt("totalStars"));
		// Coins rise by this play's one star, from 2 to 3, though the saved best stays 3.
		Assert.Equal(3, PlayerPrefs.GetInt("totalCoins"));
		Assert.True(Shown("star"));
		Assert.False(Shown("star2"));

		// Three stars over a saved one add two.
		PlayerPrefs.SetInt("1.3Stars", 1);
		Play(3, 270, 11);
		Assert.Equal(3, PlayerPrefs.GetInt("1.3Stars"));
		// The total grows by the difference only: 5 + (3 - 1) = 7.
		Assert.Equal(7, PlayerPrefs.GetInt("totalStars"));
	}

	[Fact]
	public void TimeBarFillsOverTheLevel()
	{
		Load("Level_1.1");
		// 61 seconds is 1830 frames, past the 60 seconds Scenes gives the bar, so its height is
		// exactly 1.
		Wait(61);
		Assert.Equal(1, GameObject.Find("progress bar").transform.localScale.y);
	}

	[Fact]
	public void TimeBarRules()
	{
		Load("Level_1.1");
		Wait(30);
		GameObject bar = GameObject.Find("progress bar");
		// Half of 60 seconds, checked to two decimal places.
		Assert.Equal(0.5f, bar.transform.localScale.y, 2);
		bar.GetComponent<ProgressBar>().die = true;
		float stopped = bar.transform.localScale.y;
		Wait(5);
		// After die is set, five more seconds leave the scale unchanged.
		Assert.Equal(stopped, bar.transform.localScale.y);
	}

	[Fact]
	public void ShieldFallsAndHidesTheParticlesOnThePlayer()
	{
		Load("Level_1.1");
		Wait(1);
		// From y 5 at speed 1, one second of frames brings it to about 4.
		Assert.InRange(At("shield").y, 3.9f, 4f);
		Assert.True(Shown("ParticlesShieldObject"));
		// Sends OnTriggerEnter with the player's collider to the shield's scripts; the particles
		// hide at once, with no frame in between.
		Host.Touch(GameObject.Find("shield"), GameObject.Find("player"));
		Assert.False(Shown("ParticlesShieldObject"));
	}
}
