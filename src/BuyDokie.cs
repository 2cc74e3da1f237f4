/*
 * When clicked with at least 400 coins saved in PlayerPrefs, it deducts 400, sets buyedDokie to 1
 * and destroys the lock, this button and the price. With fewer coins it only shows the popup.
 */
using UnityEngine;

public class BuyDokie : MonoBehaviour {
	
	public GameObject DokieLock;
	public GameObject price;
	GameObject CoinMinusSoundEffect;
	public GameObject NotEnoughCoinsPopUp;

	// Use this for initialization
	void Start () 
	{
		// Looked up by name once, so OnMouseDown relies on Start having run and on that object
		// being in the scene.
		CoinMinusSoundEffect = GameObject.Find("coinMinusSoundEffect");
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void OnMouseDown()
	{
		if(PlayerPrefs.GetInt("totalCoins") >= 400)
		{
			CoinMinusSoundEffect.audio.Play();
			int temp = PlayerPrefs.GetInt("totalCoins");
			temp -= 400;
			PlayerPrefs.SetInt("totalCoins",temp);
			PlayerPrefs.SetInt("buyedDokie",1);
			Destroy(DokieLock);
			Destroy(gameObject);
			Destroy(price);
		}
		else
		{
			NotEnoughCoinsPopUp.SetActive(true);
		}
	}
}
