/*
 * Moves its object down at speed units per second, and on contact with an object tagged player
 * deactivates the object named ParticlesShieldObject.
 */
using UnityEngine;

public class ShieldClass : MonoBehaviour {
	
	public float speed;
	GameObject ParticlesShieldObject;
	
	void Start () {
		ParticlesShieldObject = GameObject.Find("ParticlesShieldObject");
	}
	
	void Update () {
		gameObject.transform.Translate(Vector3.down * speed * Time.deltaTime);
	}
	void OnTriggerEnter(Collider obj) {
		if (obj.gameObject.tag == "player") {
			ParticlesShieldObject.SetActive(false);
		}
	}
}
