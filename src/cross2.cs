/*
 * Like the other close buttons, but on release the camera steps 32 units left on x, two 16-unit
 * screens.
 */
using UnityEngine;

public class cross2 : MonoBehaviour {

	
	public GameObject CameraObject;
	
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
		
		CameraObject.transform.position = new Vector3(CameraObject.transform.position.x - 32,CameraObject.transform.position.y,CameraObject.transform.position.z);
	}
}
