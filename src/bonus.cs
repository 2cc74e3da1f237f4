/*
 * Holds the static bonuses counter, zeroed in Start, and writes it each frame into the attached
 * GUIText.
 */
using UnityEngine;

public class bonus : MonoBehaviour {
	
	
	public static int bonuses;
	
	float cacheFontSize;
	float width;
	float defaultSize = 75f;
	float defaultWidth = 640f;
	
	void Start () {
		bonuses = 0;
	}
	
	void Update () {
		width = Screen.width;
		// The font size scales with screen width: 75 at 640 pixels wide, so 1280 pixels gives 150.
		cacheFontSize = defaultSize*width/defaultWidth;
		
		guiText.fontSize = Mathf.RoundToInt(cacheFontSize);
		guiText.text = "" + bonuses;
	}
}
