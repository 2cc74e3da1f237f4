using UnityEngine;

public class musicOn : MonoBehaviour {
	
	public GameObject musicoff;
	Vector3 temp;
	public GameObject musicObject;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseDown()
	{
		// Press feedback widens by 0.08 and flattens by 0.08; OnMouseUp subtracts the same vector
		// to restore the scale.
		transform.localScale += new Vector3(0.08f, -0.08f, 0);
	}
	
	void OnMouseUp()
	{
		transform.localScale -= new Vector3(0.08f, -0.08f, 0);
		// Swaps positions with musicoff so it shows where this button was.
		temp=musicoff.transform.position;
		musicoff.transform.position=gameObject.transform.position;
		gameObject.transform.position=temp;
		musicObject.audio.Stop();
				// PlayerPrefs keeps 0 under "music" across sessions.
				PlayerPrefs.SetInt("music",0);
	}
}
