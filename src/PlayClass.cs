using UnityEngine;

public class PlayClass : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Squashes on press; release restores the size and loads the "More" scene.
	/// </summary>
	void OnMouseDown()
	{
		gameObject.transform.localScale += new Vector3(0.2f ,-0.2f ,0) ;
	}
	void OnMouseUp()
	{
		gameObject.transform.localScale -= new Vector3(0.2f ,-0.2f ,0) ;
		
		Application.LoadLevel("More");
	}
}
