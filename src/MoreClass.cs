/*
 * Toggles a sliding panel. Each release slides moreextended 16 units right and raises play and
 * this button by 1, and the next release reverses it. Update animates towards the targets at 30
 * units per second while lockk is false, and oncepressed records which way the last slide went.
 * The collider is off during a slide so a click cannot retarget it halfway, and it comes back on
 * when moreextended arrives.
 */
using UnityEngine;

public class MoreClass : MonoBehaviour {
	
	public GameObject moreextended;
	public GameObject music;
	public GameObject play;
	Vector3 targetpositionmoreextended;
	Vector3 targetpositionplay;
	Vector3 targetpositionself;
	float speed;
	bool lockk;
	bool oncepressed;
	
	// Use this for initialization
	void Start () 
	{
		targetpositionmoreextended = new Vector3(moreextended.transform.position.x + 16, moreextended.transform.position.y,moreextended.transform.position.z);
		targetpositionplay = new Vector3(play.transform.position.x, play.transform.position.y + 1 ,play.transform.position.z);
		targetpositionself = new Vector3(transform.position.x, transform.position.y+1 ,transform.position.z);
		speed = 30f;
		lockk = true;
		oncepressed = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		//moving extended music class right
		if(!lockk && !oncepressed)
		{
			// Arrival is judged by moreextended alone. Play and this button travel 1 unit against
			// 16 at the same speed, so they finish in about 0.03 s, while the panel takes about
			// 0.53 s.
			moreextended.transform.position = Vector3.MoveTowards(moreextended.transform.position, targetpositionmoreextended, Time.deltaTime * speed );
			play.transform.position = Vector3.MoveTowards(play.transform.position, targetpositionplay, Time.deltaTime * speed );
			transform.position = Vector3.MoveTowards(transform.position, targetpositionself, Time.deltaTime * speed );
			
			if(moreextended.transform.position == targetpositionmoreextended)
			{
				lockk = true;
				oncepressed = true;
				// The panel is now open, so flipping oncepressed makes the next release slide it
				// back.
				gameObject.collider.enabled = true;
			}
		}
		if(!lockk && oncepressed)
		{
			moreextended.transform.position = Vector3.MoveTowards(moreextended.transform.position, targetpositionmoreextended, Time.deltaTime * speed );
			play.transform.position = Vector3.MoveTowards(play.transform.position, targetpositionplay, Time.deltaTime * speed );
			transform.position = Vector3.MoveTowards(transform.position, targetpositionself, Time.deltaTime * speed );
			
			// Both branches move identically; they differ only in the value oncepressed takes on
			// arrival.
			if(moreextended.transform.position == targetpositionmoreextended)
			{
				lockk = true;
				oncepressed = false;
				gameObject.collider.enabled = true;
			}
		}
	}
	
	void OnMouseDown()
	{
		// Press feedback, widening by 0.2 and flattening by 0.2. OnMouseUp subtracts the same
		// vector to restore the scale.
		transform.localScale += new Vector3(0.2f ,-0.2f ,0) ;
	}
	void OnMouseUp()
	{
		// Targets come from positions at release time. For example, a panel at x=-16 aims for x=0,
		// and the following release aims back at x=-16.
		if(!oncepressed)
		{
			transform.localScale -= new Vector3(0.2f ,-0.2f ,0) ;
			lockk = false;
			targetpositionmoreextended = new Vector3(moreextended.transform.position.x + 16, moreextended.transform.position.y,moreextended.transform.position.z);
			targetpositionplay = new Vector3(play.transform.position.x, play.transform.position.y + 1 ,play.transform.position.z);
			targetpositionself = new Vector3(transform.position.x, transform.position.y+1 ,transform.position.z);
			// Blocks presses until Update re-enables the collider on arrival.
			gameObject.collider.enabled = false;
		}
		if(oncepressed)
		{
			transform.localScale -= new Vector3(0.2f ,-0.2f ,0) ;
			lockk = false;
			targetpositionmoreextended = new Vector3(moreextended.transform.position.x - 16, moreextended.transform.position.y,moreextended.transform.position.z);
			targetpositionplay = new Vector3(play.transform.position.x, play.transform.position.y - 1 ,play.transform.position.z);
			targetpositionself = new Vector3(transform.position.x, transform.position.y-1 ,transform.position.z);
			gameObject.collider.enabled = false;
		}

	}
}
