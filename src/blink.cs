/*
 * Blinks four eye objects on independent timers. Each is hidden at start and shown when Time.time
 * reaches its due time. A coroutine then hides it 0.1 seconds later and schedules the next showing
 * one interval ahead. The public timeOfBlink fields hold the intervals, and the Use fields hold
 * the absolute next due times.
 */
using UnityEngine;
using System.Collections;

public class blink : MonoBehaviour {
	
	GameObject BlueEyes;
	GameObject GreenEyes;
	GameObject PinkEyes;
	GameObject PurpleEyes;
	public float timeOfBlinkblue;
	public float timeOfBlinkgreen;
	public float timeOfBlinkpink;
	public float timeOfBlinkpurple;
	
	float timeOfBlinkblueUse;
	float timeOfBlinkgreenUse;
	float timeOfBlinkpinkUse;
	float timeOfBlinkpurpleUse;
	
	
	void Start () {
		BlueEyes = GameObject.Find("blue eyes");
		GreenEyes = GameObject.Find("green eyes");
		PinkEyes = GameObject.Find("pink eyes");
		PurpleEyes = GameObject.Find("purple eyes");
		
		timeOfBlinkblueUse = Time.time + timeOfBlinkblue;
		// Example: with timeOfBlinkgreen = 3 and Start at time 1, green first shows at 4, hides
		// near 4.1 and is next due near 7.1.
		timeOfBlinkgreenUse = Time.time + timeOfBlinkgreen;
		timeOfBlinkpinkUse = Time.time + timeOfBlinkpink;
		timeOfBlinkpurpleUse = Time.time + timeOfBlinkpurple;
		BlueEyes.SetActive(false);
		GreenEyes.SetActive(false);
		PinkEyes.SetActive(false);
		PurpleEyes.SetActive(false);
			
	}
	
	// Update is called once per frame
	void Update () {
	
		// Until a coroutine pushes the due time forward, this check stays true every frame and
		// starts another coroutine. The last one to finish sets the final due time.
		if(Time.time >= timeOfBlinkgreenUse)
		{
			GreenEyes.SetActive(true);
			StartCoroutine(GreenBlink());
		}
		if(Time.time >= timeOfBlinkblueUse)
		
		{
			BlueEyes.SetActive(true);
			StartCoroutine(BlueBlink());
		}
		
		
		if(Time.time >= timeOfBlinkpinkUse)
		
		{
			PinkEyes.SetActive(true);
			StartCoroutine(PinkBlink());
		}
		
		if(Time.time >= timeOfBlinkpurpleUse)
		
		{
			PurpleEyes.SetActive(true);
			StartCoroutine(PurpleBlink());
		}
		
	}
	
	IEnumerator GreenBlink()
	{
		// Fixed 0.1 s visibility, so the next due time counts from when the eyes close, not from
		// when they opened.
		yield return new WaitForSeconds(0.1f);
		GreenEyes.SetActive(false);
		timeOfBlinkgreenUse = Time.time + timeOfBlinkgreen;
	}
	
	IEnumerator BlueBlink()
	{
		yield return new WaitForSeconds(0.1f);
		BlueEyes.SetActive(false);
		timeOfBlinkblueUse = Time.time + timeOfBlinkblue;
	}
	
	
	IEnumerator PinkBlink()
	{
		yield return new WaitForSeconds(0.1f);
		PinkEyes.SetActive(false);
		timeOfBlinkpinkUse = Time.time + timeOfBlinkpink;
	}
	
	IEnumerator PurpleBlink()
	{
		yield return new WaitForSeconds(0.1f);
		PurpleEyes.SetActive(false);
		timeOfBlinkpurpleUse = Time.time + timeOfBlinkpurple;
	}
}
