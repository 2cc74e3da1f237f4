using UnityEngine;

/// <summary>
/// Squashes on press; release restores the size and opens the store page.
/// </summary>
public class l1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		gameObject.transform.localScale += new Vector3(0.05f ,-0.2f ,0) ;
		
	}
	void OnMouseUp()
	{
		
		gameObject.transform.localScale -= new Vector3(0.05f ,-0.2f ,0) ;
		//app store link
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Games&hl=en");

	}
}
