using UnityEngine;

public class facebookShare : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Squashes on press; release restores the size and opens the share page.
	/// </summary>
	void OnMouseDown()
	{
		gameObject.transform.localScale += new Vector3(0.08f ,-0.08f ,0) ;
	}
	void OnMouseUp()
	{
		
		gameObject.transform.localScale -= new Vector3(0.08f ,-0.08f ,0) ;
		Application.OpenURL("https://www.facebook.com/pages/Example-Page/000000000000000");
	}
}
