/*
 * Shows the saved star rating of each of nine levels once, when the scene starts. For level 1.N it
 * reads the key "1.NStars" and activates the first one, two or three of GameObject1_N1 to
 * GameObject1_N3. It also sets drinkRunning to 1 and plays or stops the music from the music flag.
 * All the work is in Start, and Update is empty.
 */
using UnityEngine;

public class WaterController : MonoBehaviour {
	
	//1.1 stuff
	public GameObject GameObject1_11;
	/// <summary>
	/// Fields follow the pattern GameObject1_NK, where N matches the key "1.NStars" and K is the
	/// smallest star count that turns that object on.
	/// </summary>
	public GameObject GameObject1_12;
	public GameObject GameObject1_13;
	//1.2 Stuff
	public GameObject GameObject1_21;
	public GameObject GameObject1_22;
	public GameObject GameObject1_23;
	//1.3 stuff
	public GameObject GameObject1_31;
	public GameObject GameObject1_32;
	public GameObject GameObject1_33;
	//1.4 stuff
	public GameObject GameObject1_41;
	public GameObject GameObject1_42;
	public GameObject GameObject1_43;
	//1.5
	public GameObject GameObject1_51;
	public GameObject GameObject1_52;
	public GameObject GameObject1_53;
	//1.6
	public GameObject GameObject1_61;
	public GameObject GameObject1_62;
	public GameObject GameObject1_63;
	//1.7
	public GameObject GameObject1_71;
	public GameObject GameObject1_72;
	public GameObject GameObject1_73;
	//1.8
	public GameObject GameObject1_81;
	public GameObject GameObject1_82;
	public GameObject GameObject1_83;
	//1.9
	public GameObject GameObject1_91;
	public GameObject GameObject1_92;
	public GameObject GameObject1_93;
		
	/// <summary>
	/// Its AudioSource is played or stopped once in Start.
	/// </summary>
	public GameObject musicObject;
	
	
	// Use this for initialization
	void Start () {	
		
		// Written as 1 every time this scene starts, and nothing in this class resets it.
		PlayerPrefs.SetInt("drinkRunning", 1);
		
		// Only 0 stops the track. GetInt returns 0 for a missing key, so music is off until the
		// key holds a non-zero value.
		if (PlayerPrefs.GetInt("music") == 0)
		{
			musicObject.audio.Stop();
		}
		else
		{
			musicObject.audio.Play();
		}
		
		//1.1 enable stars
		if (PlayerPrefs.GetInt("1.1Stars") == 1)
		{
			// Star objects are only ever activated here, never deactivated. A stored count of 0, a
			// negative count or one above 3 turns none of them on, leaving them as set in the
			// scene.
			GameObject1_11.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.1Stars") == 2)
		{
			// Higher counts repeat the lower activations. For example, a stored 2 turns on
			// GameObject1_11 and GameObject1_12 but leaves GameObject1_13 untouched.
			GameObject1_11.SetActive(true);
			GameObject1_12.SetActive(true);
		}
		else if(PlayerPrefs.GetInt("1.1Stars") == 3)
		{
			GameObject1_11.SetActive(true);
			GameObject1_12.SetActive(true);
			GameObject1_13.SetActive(true);
		}
		else{}
		
		//1.2 Stars
		if (PlayerPrefs.GetInt("1.2Stars") == 1)
		{
			// Level 1.2 uses the same ladder with its own key and objects.
			GameObject1_21.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.2Stars") == 2)
		{
			GameObject1_21.SetActive(true);
			GameObject1_22.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.2Stars") == 3)
		{
			GameObject1_21.SetActive(true);
			GameObject1_22.SetActive(true);
			GameObject1_23.SetActive(true);
		}
		else{}
		
		//1.3 Stars
		if (PlayerPrefs.GetInt("1.3Stars") == 1)
		{
			GameObject1_31.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.3Stars") == 2)
		{
			GameObject1_31.SetActive(true);
			GameObject1_32.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.3Stars") == 3)
		{
			GameObject1_31.SetActive(true);
			GameObject1_32.SetActive(true);
			GameObject1_33.SetActive(true);
		}
		else{}
		
		//1.4 Stars
		if (PlayerPrefs.GetInt("1.4Stars") == 1)
		{
			GameObject1_41.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.4Stars") == 2)
		{
			GameObject1_41.SetActive(true);
			GameObject1_42.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.4Stars") == 3)
		{
			GameObject1_41.SetActive(true);
			GameObject1_42.SetActive(true);
			GameObject1_43.SetActive(true);
		}
		else{}
		
		//1.5 stars
		if (PlayerPrefs.GetInt("1.5Stars") == 1)
		{
			// The key is read again in each else-if, so a level can cost up to three PlayerPrefs
			// reads.
			GameObject1_51.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.5Stars") == 2)
		{
			GameObject1_51.SetActive(true);
			GameObject1_52.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.5Stars") == 3)
		{
			GameObject1_51.SetActive(true);
			GameObject1_52.SetActive(true);
			GameObject1_53.SetActive(true);
		}
		else{}
		
		//1.6 stars
		if (PlayerPrefs.GetInt("1.6Stars") == 1)
		{
			GameObject1_61.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.6Stars") == 2)
		{
			GameObject1_61.SetActive(true);
			GameObject1_62.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.6Stars") == 3)
		{
			GameObject1_61.SetActive(true);
			GameObject1_62.SetActive(true);
			GameObject1_63.SetActive(true);
		}
		else{}
		
		//1.7 Stars
		if (PlayerPrefs.GetInt("1.7Stars") == 1)
		{
			GameObject1_71.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.7Stars") == 2)
		{
			GameObject1_71.SetActive(true);
			GameObject1_72.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.7Stars") == 3)
		{
			GameObject1_71.SetActive(true);
			GameObject1_72.SetActive(true);
			GameObject1_73.SetActive(true);
		}
		else{}
		
		//1.8 stars
		if (PlayerPrefs.GetInt("1.8Stars") == 1)
		{
			GameObject1_81.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.8Stars") == 2)
		{
			GameObject1_81.SetActive(true);
			GameObject1_82.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.8Stars") == 3)
		{
			GameObject1_81.SetActive(true);
			GameObject1_82.SetActive(true);
			GameObject1_83.SetActive(true);
		}
		else{}
		
		//1.9 stars
		if (PlayerPrefs.GetInt("1.9Stars") == 1)
		{
			// Last of the nine groups. A stored 3 here turns on GameObject1_91 through
			// GameObject1_93.
			GameObject1_91.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.9Stars") == 2)
		{
			GameObject1_91.SetActive(true);
			GameObject1_92.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("1.9Stars") == 3)
		{
			GameObject1_91.SetActive(true);
			GameObject1_92.SetActive(true);
			GameObject1_93.SetActive(true);
		}
		else{}
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
