using UnityEngine;

/// <summary>
/// Escape, which is the Android back key, closes the application.
/// </summary>
public class exit : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKeyDown(KeyCode.Escape)) 
			Application.Quit();
	}
}
