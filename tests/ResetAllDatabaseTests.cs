using UnityEngine;
using Xunit;

public class ResetAllDatabaseTests
{
	[Fact]
	public void FirstLaunchResetsSavedProgressOnce()
	{
		Host.Clear();
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("totalCoins", 7);
		new GameObject("CameraObject").AddComponent<ResetAllDatabase>();
		Host.Step(1f / 30);
		Assert.Equal(0, PlayerPrefs.GetInt("totalCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("ToResetAll"));

		Host.Clear();
		PlayerPrefs.SetInt("totalCoins", 5);
		new GameObject("CameraObject").AddComponent<ResetAllDatabase>();
		Host.Step(1f / 30);
		Assert.Equal(5, PlayerPrefs.GetInt("totalCoins"));
	}
}
