/*
 * Sets up the character selection screen from PlayerPrefs. It starts or stops music from the music
 * flag, hides the no-coin popup and removes the lock, buy button and price of each character
 * already bought. Each frame it writes the chosen index to playerToPlayWith, but only for index 0
 * or a bought character.
 */
using UnityEngine;

public class MoreControllerClass : MonoBehaviour 
{
	/// <summary>
	/// The highlighted character index, 0 to 3. The arrow components change it, and Start resets it
	/// to 0.
	/// </summary>
	public int playerChoosen;
	
	public GameObject WokieLock;
	public GameObject KikaLock;
	public GameObject DokieLock;
	public GameObject WokieBuyButton;
	public GameObject KikaBuyButton;
	public GameObject DokieBuyButton;
	public GameObject WokiePrice;
	public GameObject KikaPrice;
	public GameObject DokiePrice;
	
	public GameObject NoCoinPopup;
	public GameObject musicObject;
	
	// Use this for initialization
	void Start () 
	{
		if (PlayerPrefs.GetInt("music") == 0)
		{
			musicObject.audio.Stop();
		}
		else
		{
			musicObject.audio.Play();
		}
		
		
		NoCoinPopup.SetActive(false);
		
		if(PlayerPrefs.GetInt("buyedWokie") == 1)
		{
			Destroy(WokieLock);
			Destroy(WokieBuyButton);
			Destroy(WokiePrice);
		}
		if(PlayerPrefs.GetInt("buyedKika") == 1)
		{
			Destroy(KikaLock);
			Destroy(KikaBuyButton);
			Destroy(KikaPrice);
		}
		if(PlayerPrefs.GetInt("buyedDokie") == 1)
		{
			Destroy(DokieLock);
			Destroy(DokieBuyButton);
			Destroy(DokiePrice);
		}
		playerChoosen = 0;
		Debug.Log(playerChoosen);
	}
	
	// Update is called once per frame
	void Update () 
	{
		// A locked index leaves playerToPlayWith at its last value. For example, moving to 1
		// without buyedWokie keeps the 0 written in earlier frames.
		if(playerChoosen == 0)
		{
				PlayerPrefs.SetInt("playerToPlayWith",0);
		}
		if(playerChoosen == 1)
		{
			if(PlayerPrefs.GetInt("buyedWokie") == 1)
			{
				PlayerPrefs.SetInt("playerToPlayWith",1);
			}
		}
		if(playerChoosen == 2)
		{
			if(PlayerPrefs.GetInt("buyedKika") == 1)
			{
				PlayerPrefs.SetInt("playerToPlayWith",2);
			}
		}
		if(playerChoosen == 3)
		{
			if(PlayerPrefs.GetInt("buyedDokie") == 1)
			{
				PlayerPrefs.SetInt("playerToPlayWith",3);
			}
		}
	}
}
