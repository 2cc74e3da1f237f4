using UnityEngine;

public class Water7 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// A nonzero waterlock7object blocks both the 0.1 shrink and the load. An unset key counts as
	/// unlocked.
	/// </summary>
	void OnMouseDown(){
		if(PlayerPrefs.GetInt("waterlock7object") == 0)
			transform.localScale -= new Vector3(0.1f, 0.1f, 0.1f);
	}
	
	/// <summary>
	/// Unity calls this even when released off the tile.
	/// </summary>
	void OnMouseUp(){
		if(PlayerPrefs.GetInt("waterlock7object") == 0){
			transform.localScale += new Vector3(0.1f, 0.1f, 0.1f);
			Application.LoadLevel("Level_1.7");
		}
	}
}
