/*
 * While pressed, the button's scale changes by (0.05, -0.2, 0). On release the same vector is
 * subtracted and CameraObject shifts 50 units left on x, keeping y and z.
 */
using UnityEngine;

public class back : MonoBehaviour {
	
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
		
		CameraObject.transform.position = new Vector3(CameraObject.transform.position.x - 50,CameraObject.transform.position.y,CameraObject.transform.position.z);
	}
}
