/*
 * The cheapest unlock, at 50 coins. A successful click saves the new coin total, sets buyedWokie
 * to 1 and destroys WokieLock, the price and this button object.
 */
using UnityEngine;

public class BuyWokie : MonoBehaviour {
	
	public GameObject WokieLock;
	public GameObject price;
	GameObject CoinMinusSoundEffect;
	public GameObject NotEnoughCoinsPopUp;

	// Use this for initialization
	void Start () 
	{
		CoinMinusSoundEffect = GameObject.Find("coinMinusSoundEffect");
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void OnMouseDown()
	{
		//play sound effect
		if(PlayerPrefs.GetInt("totalCoins") >= 50)
		{
			CoinMinusSoundEffect.audio.Play();
			int temp = PlayerPrefs.GetInt("totalCoins");
			temp -= 50;
			PlayerPrefs.SetInt("totalCoins",temp);
			PlayerPrefs.SetInt("buyedWokie",1);
			Destroy(WokieLock);
			Destroy(price);
			Destroy(gameObject);
		}
		else
		{
			NotEnoughCoinsPopUp.SetActive(true);
		}
	}
}
