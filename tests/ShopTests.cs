/*
 * Tests of the character shop scene More. They cover buying with coins saved in PlayerPrefs, the
 * no-coin popup, arrow navigation over character slots 0 to 3, and the digit display of the star
 * total. Each test sets PlayerPrefs around loads, and some reload the scene to show purchases
 * persist. The arrow tests read the in-memory choice from MoreControllerClass as well as the saved
 * playerToPlayWith.
 */
using UnityEngine;
using Xunit;

public class ShopTests : GameTest
{
	/// <summary>
	/// This is the in-memory choice, which can differ from the saved playerToPlayWith when an
	/// unbought character is selected.
	/// </summary>
	static int Chosen() => GameObject.Find("More Screen").GetComponent<MoreControllerClass>().playerChoosen;

	static void Arrow(string name)
	{
		Tap(name);
		// The one-second wait lets the slide finish; otherwise the next tap would be ignored while
		// moving.
		Wait(1);
	}

	[Fact]
	public void BuyingWithCoinsShowsThePopupWhenShortAndIsKept()
	{
		Load("More");
		PlayerPrefs.SetInt("totalCoins", 60);
		Tap("WokieBuyButton");
		// 60 drops to 10, so Wokie costs 50. That leaves too little for Kika below, which brings
		// up the popup.
		Assert.Equal(10, PlayerPrefs.GetInt("totalCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("buyedWokie"));
		Assert.False(Shown("WokieLock"));
		Assert.False(Shown("WokiePrice"));
		Assert.False(Shown("WokieBuyButton"));
		Assert.True(GameObject.Find("coinMinusSoundEffect").audio.isPlaying);

		Assert.False(Shown("NoCoinPopup"));
		Tap("KikaBuyButton");
		Assert.True(Shown("NoCoinPopup"));

		Load("More");
		Assert.False(Shown("WokieLock"));
		Assert.False(Shown("WokieBuyButton"));
		Assert.True(Shown("KikaLock"));
		Assert.False(Shown("NoCoinPopup"));
	}

	[Fact]
	public void ShopRules()
	{
		// A balance of exactly the price buys.
		Load("More");
		PlayerPrefs.SetInt("totalCoins", 400);
		Tap("DokieBuyButton");
		// Dokie costs exactly 400, and 400 coins become 0.
		Assert.Equal(0, PlayerPrefs.GetInt("totalCoins"));
		Assert.False(Shown("DokieLock"));

		// One coin short changes nothing but the popup.
		PlayerPrefs.SetInt("totalCoins", 199);
		// 199 is one short of Kika's 200 price.
		Tap("KikaBuyButton");
		Assert.True(Shown("NoCoinPopup"));
		Assert.Equal(199, PlayerPrefs.GetInt("totalCoins"));
		Assert.Equal(0, PlayerPrefs.GetInt("buyedKika"));
		Assert.True(Shown("KikaLock"));
		Assert.True(Shown("KikaBuyButton"));

		// Bought Kika and Dokie are gone on the next load.
		PlayerPrefs.SetInt("buyedKika", 1);
		Load("More");
		foreach (string name in new[] { "KikaLock", "KikaBuyButton", "KikaPrice", "DokieLock", "DokieBuyButton", "DokiePrice" })
			Assert.False(Shown(name), name);
		Assert.True(Shown("WokieLock"));

		// Wokie is not bought: choosing it keeps the last saved character.
		Arrow("right arrow");
		Arrow("right arrow");
		// Slot 2 is the bought Dokie, so it is saved. Moving left to slot 1, the unbought Wokie,
		// changes only the in-memory choice.
		Assert.Equal(2, PlayerPrefs.GetInt("playerToPlayWith"));
		Arrow("left arrow");
		Assert.Equal(1, Chosen());
		Assert.Equal(2, PlayerPrefs.GetInt("playerToPlayWith"));
	}

	[Fact]
	public void ArrowsChooseTheCharacter()
	{
		PlayerPrefs.SetInt("buyedWokie", 1);
		Load("More");
		Vector3 bracket = At("bracket");
		Vector3 strip = At("Player To Select");

		Arrow("right arrow");
		Assert.Equal(1, Chosen());
		Assert.Equal(1, PlayerPrefs.GetInt("playerToPlayWith"));
		// Each step moves the bracket 3.4 units right and the character strip 12 units left.
		Assert.Equal(bracket + new Vector3(3.4f, 0, 0), At("bracket"));
		Assert.Equal(strip + new Vector3(-12, 0, 0), At("Player To Select"));

		Arrow("left arrow");
		Assert.Equal(0, PlayerPrefs.GetInt("playerToPlayWith"));
		Assert.Equal(bracket, At("bracket"));
		Assert.Equal(strip, At("Player To Select"));
	}

	[Fact]
	public void ArrowsStopAtTheEndsAndWaitForEachOther()
	{
		Load("More");
		Vector3 bracket = At("bracket");
		// At slot 0 a left tap does nothing.
		Arrow("left arrow");
		Assert.Equal(0, Chosen());
		Assert.Equal(bracket, At("bracket"));

		Arrow("right arrow");
		Arrow("right arrow");
		Arrow("right arrow");
		Arrow("right arrow");
		// Four right taps stop at slot 3, three steps of 3.4 making 10.2.
		Assert.Equal(3, Chosen());
		Assert.Equal(bracket + new Vector3(10.2f, 0, 0), At("bracket"));

		Tap("left arrow");
		// This right tap comes while the left slide is running and is ignored, so the choice ends
		// at 2 (6.8 = 2 × 3.4).
		Tap("right arrow");
		Wait(1);
		Assert.Equal(2, Chosen());
		Assert.Equal(bracket + new Vector3(6.8f, 0, 0), At("bracket"));
		Arrow("right arrow");
		Assert.Equal(3, Chosen());
	}

	[Fact]
	public void TotalStarsShown()
	{
		// 127 is shown as the digit objects hundred1, ten2 and unit7, while unit0 stays hidden.
		PlayerPrefs.SetInt("totalStars", 127);
		Load("More");
		Assert.True(Shown("total stars.hundred1"));
		Assert.True(Shown("total stars.ten2"));
		Assert.True(Shown("total stars.unit7"));
		Assert.False(Shown("total stars.unit0"));
	}
}
