/*
 * Steps the character selection one place left. A click lowers playerChoosen on the More Screen
 * controller and fixes target positions, then Update slides the player strip and the bracket
 * towards them each frame. While the slide runs, this class locks the right arrow and unlocks it
 * once both objects arrive.
 */
using UnityEngine;

public class LeftArrowClass : MonoBehaviour {
	
	GameObject MoreScreenObject;
	GameObject BracketObject;
	GameObject PlayerSelectionObject;
	GameObject RightArrow;
	
	public float speedOfBracket;
	public float speedOfPlayer;
	bool move;
	bool playerMove;
	bool bracketMove;
	bool lockFromPreventingMultipleTouch;
	/// <summary>
	/// Public so another component can block this arrow. While it is true, neither clicks nor
	/// movement do anything here.
	/// </summary>
	public bool lockForOtherArrow;
	Vector3 targetPositionOfBracket;
	Vector3 targetPositionOfPlayerToSelect;
	
	
	// Use this for initialization
	void Start () 
	{
		MoreScreenObject = GameObject.Find("More Screen");
		PlayerSelectionObject = GameObject.Find("Player To Select");
		BracketObject = GameObject.Find("bracket");
		RightArrow = GameObject.Find("right arrow");
		move = false;
		lockFromPreventingMultipleTouch = false;
		playerMove = true;
		bracketMove = true;
		lockForOtherArrow = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Each object moves at its own speed and stops being updated once it lands exactly on its
		// target, because MoveTowards never overshoots.
		if(lockForOtherArrow == false && move == true)
		{
			if(playerMove == true)
			{
				PlayerSelectionObject.transform.position = Vector3.MoveTowards(PlayerSelectionObject.transform.position, targetPositionOfPlayerToSelect, Time.deltaTime * speedOfPlayer);
				if(PlayerSelectionObject.transform.position == targetPositionOfPlayerToSelect)
				{
					playerMove = false;
				}
			}
				
			if(bracketMove == true)
			{
				BracketObject.transform.position = Vector3.MoveTowards(BracketObject.transform.position, targetPositionOfBracket, Time.deltaTime * speedOfBracket);
				if(BracketObject.transform.position == targetPositionOfBracket)
				{
					bracketMove = false;
				}
			}
			
			
				// Both have arrived: reset the flags so the next click runs both branches again,
				// and let the right arrow take input.
				if(playerMove == false && bracketMove == false)
				{
					move = false;
					lockFromPreventingMultipleTouch = false;
					bracketMove = true;
					playerMove = true;
					RightArrow.GetComponent<RightArrowClass>().lockForOtherArrow = false;
				}
			}
	}
	
	void OnMouseDown()
	{
		if(lockForOtherArrow == false)
		{
			// The greater-than-zero check keeps the index from dropping below 0. The touch lock
			// ignores further clicks until the current slide ends.
			if(MoreScreenObject.GetComponent<MoreControllerClass>().playerChoosen > 0 && lockFromPreventingMultipleTouch == false)
			{
				MoreScreenObject.GetComponent<MoreControllerClass>().playerChoosen--;
				// Targets are relative to current positions, for example a bracket at x=0 aims for
				// -3.4 while a strip at x=-24 aims for -12.
				targetPositionOfBracket = new Vector3(BracketObject.transform.position.x - 3.4f, BracketObject.transform.position.y, BracketObject.transform.position.z);
				targetPositionOfPlayerToSelect = new Vector3(PlayerSelectionObject.transform.position.x + 12f, PlayerSelectionObject.transform.position.y, PlayerSelectionObject.transform.position.z);
				RightArrow.GetComponent<RightArrowClass>().lockForOtherArrow = true;
				move = true;
				lockFromPreventingMultipleTouch = true;
			}
		}
	}
}
