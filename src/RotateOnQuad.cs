/*
 * Scrolls this object's main texture vertically at 0.02 UV units per second.
 */
using UnityEngine;

public class RotateOnQuad : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
		
	}
	
	
	void Update () 
	
	{
		
		renderer.material.mainTextureOffset = new Vector2(0, Time.time*0.02f);
	}
}
