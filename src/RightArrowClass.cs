using UnityEngine;

/// <summary>
/// Steps the selection one character forward: the bracket moves 3.4 units right while the
/// character strip slides 12 units left.
/// </summary>
public class RightArrowClass : MonoBehaviour {
	
	GameObject MoreScreenObject;
	GameObject BracketObject;
	GameObject PlayerSelectionObject;
	GameObject LeftArrow;
	
	public float speedOfBracket;
	public float speedOfPlayer;
	bool move;
	bool playerMove;
	bool bracketMove;
	/// <summary>
	/// Set on a tap and cleared only when both moves finish, so taps during a slide are ignored.
	/// </summary>
	bool lockFromPreventingMultipleTouch;
	/// <summary>
	/// Set by the left arrow while it is animating, so the two arrows cannot move at the same
	/// time.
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
		LeftArrow = GameObject.Find("left arrow");
		move = false;
		lockFromPreventingMultipleTouch = false;
		playerMove = true;
		bracketMove = true;
		lockForOtherArrow = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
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
			
			// Both flags go back to true for the next move only after both objects have arrived.
			if(playerMove == false && bracketMove == false)
			{
				move = false;
				lockFromPreventingMultipleTouch = false;
				bracketMove = true;
				playerMove = true;
				// Frees the left arrow, which this arrow locked when the move began.
				LeftArrow.GetComponent<LeftArrowClass>().lockForOtherArrow = false;
			}
		}
	}
	
	void OnMouseDown()
	{
		if(lockForOtherArrow == false)
		{
			// Index 3 is the last character, so this arrow does nothing there.
			if(MoreScreenObject.GetComponent<MoreControllerClass>().playerChoosen < 3 && lockFromPreventingMultipleTouch == false)
			{
				MoreScreenObject.GetComponent<MoreControllerClass>().playerChoosen++;
				// Targets are taken from the current positions, e.g. a bracket at x 0 goes to 3.4.
				targetPositionOfBracket = new Vector3(BracketObject.transform.position.x + 3.4f, BracketObject.transform.position.y, BracketObject.transform.position.z);
				targetPositionOfPlayerToSelect = new Vector3(PlayerSelectionObject.transform.position.x - 12f, PlayerSelectionObject.transform.position.y, PlayerSelectionObject.transform.position.z);
				LeftArrow.GetComponent<LeftArrowClass>().lockForOtherArrow = true;
				move = true;
				lockFromPreventingMultipleTouch = true;
			}
		}
	}
}
