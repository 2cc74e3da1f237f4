using UnityEngine;

public class Water2 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// While pressed the tile shrinks by 0.1 per axis; for example, scale 1 becomes 0.9.
	/// </summary>
	void OnMouseDown(){
			transform.localScale -= new Vector3(0.1f, 0.1f, 0.1f);
	}
	
	/// <summary>
	/// Unity calls this even when released off the tile, so the level still loads.
	/// </summary>
	void OnMouseUp(){
			transform.localScale += new Vector3(0.1f, 0.1f, 0.1f);
			Application.LoadLevel("Level_1.2");
	}
}
