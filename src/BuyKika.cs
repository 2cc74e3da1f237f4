/*
 * Works like the other buy buttons at a price of 200. A click with enough coins saves the reduced
 * total and buyedKika = 1, then removes the lock, the price and this button.
 */
using UnityEngine;

public class BuyKika : MonoBehaviour {
	
	public GameObject KikaLock;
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
		// Example: with 250 coins stored, the total becomes 50. With 199 coins, nothing is spent
		// and NotEnoughCoinsPopUp is activated.
		if(PlayerPrefs.GetInt("totalCoins") >= 200)
		{
			CoinMinusSoundEffect.audio.Play();
			int temp = PlayerPrefs.GetInt("totalCoins");
			temp -= 200;
			PlayerPrefs.SetInt("totalCoins",temp);
			PlayerPrefs.SetInt("buyedKika",1);
			Destroy(KikaLock);
			Destroy(gameObject);
			Destroy(price);
		}
		else
		{
			NotEnoughCoinsPopUp.SetActive(true);
		}
	}
}
