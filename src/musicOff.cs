/*
 * On release, turns music on by swapping positions with the musicon object, playing musicObject
 * and storing music = 1. The scene controllers read that value in Start to choose play or stop.
 */
using UnityEngine;

public class musicOff : MonoBehaviour {
	
	public GameObject musicon;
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
		gameObject.transform.localScale += new Vector3(0.08f ,-0.08f ,0) ;
		
	}
	void OnMouseUp()
	{
		
		gameObject.transform.localScale -= new Vector3(0.08f ,-0.08f ,0) ;
		// The swap through temp leaves the on button where this one stood.
		temp = musicon.transform.position;
		musicon.transform.position = gameObject.transform.position;
		gameObject.transform.position = temp;
		musicObject.audio.Play();
		PlayerPrefs.SetInt("music",1);
	}
}
