/*
 * Holds the static scores counter, zeroed in Start, and writes it each frame into the attached
 * GUIText.
 */
using UnityEngine;

public class score : MonoBehaviour {
	
	public static int scores;
	
	float cacheFontSize;
	float width;
	float defaultSize = 75f;
	float defaultWidth = 640f;
	
	void Start () {
		scores = 0;
	}
	
	void Update () {
		width = Screen.width;
		// The font size scales with screen width: 75 at 640 pixels wide, so 320 pixels gives 37.5,
		// rounded to 38.
		cacheFontSize = defaultSize*width/defaultWidth;
		
		guiText.fontSize = Mathf.RoundToInt(cacheFontSize);
		guiText.text = "" + scores;
	}
}
