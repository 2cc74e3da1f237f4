using UnityEngine;

/// <summary>
/// Grows the bar's Y scale from its starting progress to full over timeToPlayLevel seconds.
/// </summary>
public class ProgressBar : MonoBehaviour {
	public float progress;
	public float timeToPlayLevel;
	public bool die;
	// Use this for initialization
	void Start () {
		// Turns seconds into a per-second rate. A 60-second level gives about 0.0167 per second,
		// so progress reaches 1 after 60 s. Zero gives infinity and fills the bar in one frame.
		timeToPlayLevel = 1/timeToPlayLevel;
		die = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Setting die stops the bar at its current fill; progress is not reset.
		if (!die)
		{
		progress = progress + Time.deltaTime*timeToPlayLevel;
	    // Clamp01 caps the scale at 1 while progress keeps growing.
	    transform.localScale = new Vector3(transform.localScale.x, Mathf.Clamp01(progress), transform.localScale.z);
		}
	}
}
