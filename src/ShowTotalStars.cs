/*
 * Reads the saved totalStars preference once in Start, caps it at 999 and shows it as three digit
 * places of ten scene objects each. Every frame Update splits the stored value into decimal digits
 * and calls unit, ten and hundred. Each of those hides its place's ten objects through the
 * matching SetActiveFalse method and then activates the object for the digit. The value does not
 * change after Start, so every frame redraws the same digits.
 */
using UnityEngine;

public class ShowTotalStars : MonoBehaviour {
	
	/// <summary>
	/// Hundreds-place objects; the number in each name is the digit it shows. Every object in each
	/// place must be assigned, because the SetActiveFalse methods touch all of them.
	/// </summary>
	public GameObject hundred0;
	public GameObject hundred1;
	public GameObject hundred2;
	public GameObject hundred3;
	public GameObject hundred4;
	public GameObject hundred5;
	public GameObject hundred6;
	public GameObject hundred7;
	public GameObject hundred8;
	public GameObject hundred9;
	
	public GameObject ten0;
	public GameObject ten1;
	public GameObject ten2;
	public GameObject ten3;
	public GameObject ten4;
	public GameObject ten5;
	public GameObject ten6;
	public GameObject ten7;
	public GameObject ten8;
	public GameObject ten9;
	
	public GameObject unit0;
	public GameObject unit1;
	public GameObject unit2;
	public GameObject unit3;
	public GameObject unit4;
	public GameObject unit5;
	public GameObject unit6;
	public GameObject unit7;
	public GameObject unit8;
	public GameObject unit9;
	
	/// <summary>
	/// The total being shown. It is set only in Start and read by Update each frame.
	/// </summary>
	int savingStarsFromDatabase;
	
	int b;
	int c;
	
	void Start () {
		// PlayerPrefs.GetInt returns 0 when the key has never been saved, which displays as 000.
		savingStarsFromDatabase = PlayerPrefs.GetInt("totalStars");
		// Three places: a total past 999 shows 999, not a 9 before its real lower digits.
		if(savingStarsFromDatabase > 999){
			savingStarsFromDatabase = 999;
		}
		
		// Hides every object in each place, then shows the zero of each, giving 000.
		SetActiveFalseUnit();
		SetActiveFalseTen();
		SetActiveFalseHundred();
		unit0.SetActive(true);
		ten0.SetActive(true);
		hundred0.SetActive(true);
	}
	
	void Update () {
		// Below 10 only the units place is set. A negative stored value also takes this branch and
		// shows 9 in the units place.
		if(savingStarsFromDatabase<10){
			unit(savingStarsFromDatabase);
		}
		else if(savingStarsFromDatabase>=10 && savingStarsFromDatabase<100){
			// Two digits, e.g. 47: 47 % 10 = 7 goes to unit and 47 / 10 = 4 goes to ten.
			b = savingStarsFromDatabase%10;
			unit(b);
			b = savingStarsFromDatabase/10;
			ten(b);
		}
		else{
			// Three digits, e.g. 305: unit gets 5, then b = 30 so ten gets 0, then b = 3 goes to
			// hundred. The cap in Start keeps b at most 9 here.
			b = savingStarsFromDatabase%10;
			unit(b);
			b = savingStarsFromDatabase/10;
			c = b%10;
			ten(c);
			b = b/10;
			hundred(b);
		}
	}
	
	/// <summary>
	/// Hides all unit objects and shows the one for digit. Any value other than 0 to 8, such as a
	/// negative, falls to the last branch and shows 9.
	/// </summary>
	void unit(int digit){
	    
	    if(digit==0){
		SetActiveFalseUnit();
		unit0.SetActive(true);
	    }
	    else if(digit==1){
		SetActiveFalseUnit();
		unit1.SetActive(true);
	    }
	    else if(digit==2){
		SetActiveFalseUnit();
		unit2.SetActive(true);
	    }
	    else if(digit==3){
		SetActiveFalseUnit();
		unit3.SetActive(true);
	    }
	    else if(digit==4){
		SetActiveFalseUnit();
		unit4.SetActive(true);
	    }
	    else if(digit==5){
		SetActiveFalseUnit();
		unit5.SetActive(true);
	    }
	    else if(digit==6){
		SetActiveFalseUnit();
		unit6.SetActive(true);
	    }
	    else if(digit==7){
		SetActiveFalseUnit();
		unit7.SetActive(true);
	    }
	    else if(digit==8){
		SetActiveFalseUnit();
		unit8.SetActive(true);
	    }
	    else{
		SetActiveFalseUnit();
		unit9.SetActive(true);
	    }
	}
	
	/// <summary>
	/// Same scheme as unit, applied to the tens place.
	/// </summary>
	void ten(int digit){
	    if(digit==0){
		SetActiveFalseTen();
		ten0.SetActive(true);
	    }
	    else if(digit==1){
		SetActiveFalseTen();
		ten1.SetActive(true);
	    }
	    else if(digit==2){
		SetActiveFalseTen();
		ten2.SetActive(true);
	    }
	    else if(digit==3){
		SetActiveFalseTen();
		ten3.SetActive(true);
	    }
	    else if(digit==4){
		SetActiveFalseTen();
		ten4.SetActive(true);
	    }
	    else if(digit==5){
		SetActiveFalseTen();
		ten5.SetActive(true);
	    }
	    else if(digit==6){
		SetActiveFalseTen();
		ten6.SetActive(true);
	    }
	    else if(digit==7){
		SetActiveFalseTen();
		ten7.SetActive(true);
	    }
	    else if(digit==8){
		SetActiveFalseTen();
		ten8.SetActive(true);
	    }
	    else{
		SetActiveFalseTen();
		ten9.SetActive(true);
	    }
	}
	
	/// <summary>
	/// Same scheme as unit, applied to the hundreds place.
	/// </summary>
	void hundred(int digit){
	    if(digit==0){
		SetActiveFalseHundred();
		hundred0.SetActive(true);
	    }
	    else if(digit==1){
		SetActiveFalseHundred();
		hundred1.SetActive(true);
	    }
	    else if(digit==2){
		SetActiveFalseHundred();
		hundred2.SetActive(true);
	    }
	    else if(digit==3){
		SetActiveFalseHundred();
		hundred3.SetActive(true);
	    }
	    else if(digit==4){
		SetActiveFalseHundred();
		hundred4.SetActive(true);
	    }
	    else if(digit==5){
		SetActiveFalseHundred();
		hundred5.SetActive(true);
	    }
	    else if(digit==6){
		SetActiveFalseHundred();
		hundred6.SetActive(true);
	    }
	    else if(digit==7){
		SetActiveFalseHundred();
		hundred7.SetActive(true);
	    }
	    else if(digit==8){
		SetActiveFalseHundred();
		hundred8.SetActive(true);
	    }
	    else{
		SetActiveFalseHundred();
		hundred9.SetActive(true);
	    }
	}
	
	/// <summary>
	/// Deactivates all ten unit objects. Each digit method calls this before activating one object,
	/// so only that object stays visible.
	/// </summary>
	void SetActiveFalseUnit(){
	    unit0.SetActive(false);
	    unit1.SetActive(false);
	    unit2.SetActive(false);
	    unit3.SetActive(false);
	    unit4.SetActive(false);
	    unit5.SetActive(false);
	    unit6.SetActive(false);
	    unit7.SetActive(false);
	    unit8.SetActive(false);
	    unit9.SetActive(false);
	}
	void SetActiveFalseTen(){
	    ten0.SetActive(false);
	    ten1.SetActive(false);
	    ten2.SetActive(false);
	    ten3.SetActive(false);
	    ten4.SetActive(false);
	    ten5.SetActive(false);
	    ten6.SetActive(false);
	    ten7.SetActive(false);
	    ten8.SetActive(false);
	    ten9.SetActive(false);
	}
	void SetActiveFalseHundred(){
	    hundred0.SetActive(false);
	    hundred1.SetActive(false);
	    hundred2.SetActive(false);
	    hundred3.SetActive(false);
	    hundred4.SetActive(false);
	    hundred5.SetActive(false);
	    hundred6.SetActive(false);
	    hundred7.SetActive(false);
	    hundred8.SetActive(false);
	    hundred9.SetActive(false);
	}
}
