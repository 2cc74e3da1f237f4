/*
 * Clears saved progress once: on the first Start where the "ToResetAll" key is absent or 0, it
 * zeroes coins, the star total, each level's star record and the three purchase flags, then sets
 * the key to 1 so later launches keep their data.
 */
using UnityEngine;

public class ResetAllDatabase : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		if (PlayerPrefs.GetInt("ToResetAll", 0)==0)
		{
			PlayerPrefs.SetInt("totalCoins", 0);
            PlayerPrefs.SetInt("totalStars",0);
			PlayerPrefs.SetInt("1.1Stars",0);
			PlayerPrefs.SetInt("1.2Stars",0);
			PlayerPrefs.SetInt("1.3Stars",0);
			PlayerPrefs.SetInt("1.4Stars",0);
			PlayerPrefs.SetInt("1.5Stars",0);
			PlayerPrefs.SetInt("1.6Stars",0);
			PlayerPrefs.SetInt("1.7Stars",0);
			PlayerPrefs.SetInt("1.8Stars",0);
			PlayerPrefs.SetInt("1.9Stars",0); 
            PlayerPrefs.SetInt("buyedWokie", 0);
            PlayerPrefs.SetInt("buyedKika", 0);
            PlayerPrefs.SetInt("buyedDokie", 0);
			PlayerPrefs.SetInt("ToResetAll",1);
			Debug.Log("reseting all");
		}
	}
	
	// Update is called once per frame
	void Update () {
	   
	}
}
