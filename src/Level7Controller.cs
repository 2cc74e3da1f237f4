/*
 * Sets a level scene up from stored PlayerPrefs values and shows the outcome. In Start, it records
 * the level under "levelRunning", stops the music when "music" is 0 and plays it otherwise, and
 * activates the chosen player. In Update, it reads "dieorwin" every frame and activates that
 * player's large happy or sad figure.
 */
using UnityEngine;


public class Level7Controller : MonoBehaviour {
	public GameObject musicObject;

	public GameObject Player1GameObject;
	public GameObject Player2GameObject;
	public GameObject Player3GameObject;
	public GameObject Player4GameObject;
	
	private int playerToPlayWith;
	
	
	public GameObject BigPlayer1;
	public GameObject BigPlayer2;
	public GameObject BigPlayer3;
	public GameObject BigPlayer4;
	public GameObject BigPlayer1Sad;
	public GameObject BigPlayer2Sad;
	public GameObject BigPlayer3Sad;
	public GameObject BigPlayer4Sad;
	
	private int dieOrWin;

	void Start () {
		// Each level controller writes its own marker under this key, and here it is 1.7.
		PlayerPrefs.SetFloat("levelRunning",1.7f);
		if(PlayerPrefs.GetInt("music") == 0){
			musicObject.audio.Stop();
		}
		else{
			musicObject.audio.Play();
		}
		
		playerToPlayWith = PlayerPrefs.GetInt("playerToPlayWith");
		
		// 0 activates Player3, 1 activates Player2 and 2 activates Player4. Every remaining value,
		// including negatives, activates Player1.
		if(playerToPlayWith == 0){
			Player3GameObject.SetActive(true);
		}
		else if(playerToPlayWith == 1){
			Player2GameObject.SetActive(true);
		}
		else if(playerToPlayWith == 2){
			Player4GameObject.SetActive(true);
		}
		else{
			Player1GameObject.SetActive(true);
		}
	}
	
	void Update () {
		dieOrWin = PlayerPrefs.GetInt("dieorwin");
		
		// A value of 1 selects the happy figure and 0 the sad one. Anything else changes nothing.
		// Selection follows the Start mapping.
		if(dieOrWin == 1){
			if(playerToPlayWith == 0){
				BigPlayer3.SetActive(true);
			}
			else if(playerToPlayWith == 1){
				BigPlayer2.SetActive(true);
			}
			else if(playerToPlayWith == 2){
				BigPlayer4.SetActive(true);
			}
			else{
				BigPlayer1.SetActive(true);
			}
		}
		
		if(dieOrWin == 0){
			if(playerToPlayWith == 0){
				BigPlayer3Sad.SetActive(true);
			}
			else if(playerToPlayWith == 1){
				BigPlayer2Sad.SetActive(true);
			}
			else if(playerToPlayWith == 2){
				BigPlayer4Sad.SetActive(true);
			}
			else{
				BigPlayer1Sad.SetActive(true);
			}
		}
	}
}
