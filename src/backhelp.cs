/*
 * Same squash-on-press as the other camera buttons. On release it restores its scale and moves
 * CameraObject 16 units left on x, undoing the 16-unit right shift that help makes.
 */
using UnityEngine;

public class backhelp : MonoBehaviour {
	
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
		
		CameraObject.transform.position = new Vector3(CameraObject.transform.position.x - 16,CameraObject.transform.position.y,CameraObject.transform.position.z);
	}
}
