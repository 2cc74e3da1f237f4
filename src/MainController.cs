using UnityEngine;

/// <summary>
/// Applies the saved music setting and, when music is off, shows the off button in the on button's
/// slot.
/// </summary>
public class MainController : MonoBehaviour {
	
	public GameObject musicObject;
	public GameObject musicon;
	public GameObject musicoff;
	Vector2 temp;
	// Use this for initialization
	void Start () 
	{
		// The on and off buttons trade places, so the visible one sits in the slot the scene gave
		// the on button.
		if (PlayerPrefs.GetInt("music") == 0)
		{
			musicObject.audio.Stop();
			temp = musicoff.transform.position;
			musicoff.transform.position = musicon.transform.position;
			musicon.transform.position = temp;
		}
		else
		{
			musicObject.audio.Play();
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
