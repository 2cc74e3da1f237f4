/*
 * Shows the shared score.scores counter as four digit places: thousands, hundreds, tens and units.
 * Each place is ten scene objects with one active at a time. Every frame Update splits the counter
 * into decimal digits by repeated % 10 and / 10 and hands each digit to unit, ten, hundred or
 * thousand. Each of those hides its place's ten objects through the matching SetActiveFalse method
 * and then activates the object for the digit. Start zeroes the counter and shows 0000. Update
 * sets only the places the current value reaches, so higher places keep the object last shown.
 */
using UnityEngine;

public class ShowScore : MonoBehaviour {
	
	/// <summary>
	/// Thousands-place objects; the number in each name is the digit it shows.
	/// SetActiveFalseThousand calls SetActive on all ten, so every one must be assigned, as must
	/// those of the other places.
	/// </summary>
	public GameObject thousand0;
	public GameObject thousand1;
	public GameObject thousand2;
	public GameObject thousand3;
	public GameObject thousand4;
	public GameObject thousand5;
	public GameObject thousand6;
	public GameObject thousand7;
	public GameObject thousand8;
	public GameObject thousand9;
	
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
	/// Scratch values for the digit split in Update, overwritten every frame.
	/// </summary>
	int b;
	int c;
	
	void Start () {
		// The score component also zeroes this counter in its own Start, so the count begins at 0
		// whichever Start runs first.
		score.scores = 0;
		// Hides every object in all four places, then shows the zero of each, giving 0000.
		SetActiveFalseUnit();
		SetActiveFalseTen();
		SetActiveFalseHundred();
		SetActiveFalseThousand();
		unit0.SetActive(true);
		ten0.SetActive(true);
		hundred0.SetActive(true);
		thousand0.SetActive(true);
	}
	
	void Update () {
		// Below 10 only the units place is set. A negative value also takes this branch and shows
		// 9 in the units place.
		if(score.scores<10){
			unit(score.scores);
			
		}
		else if(score.scores>=10 && score.scores<100){
			// Two digits, e.g. 47: 47 % 10 = 7 goes to unit and 47 / 10 = 4 goes to ten.
			b = score.scores%10;
			unit(b);
			b = score.scores/10;
			ten(b);
			
		}
		else if(score.scores>=100 && score.scores<1000){
			// Three digits, e.g. 358: unit gets 8, then b = 35 so ten gets 5, then b = 3 goes to
			// hundred.
			b = score.scores%10;
			unit(b);
			b = score.scores/10;
			c = b%10;
			ten(c);
			b = b/10;
			hundred(b);
		}
		else{
			// Four or more digits, e.g. 4072: unit gets 2, b = 407 so ten gets 7, b = 40 so
			// hundred gets 0, then b = 4 goes to thousand. From 10000 up, thousand receives 10 or
			// more and shows 9, so 12345 displays as 9345.
			b = score.scores%10;
			unit(b);
			b = score.scores/10;
			c = b%10;
			ten(c);
			b = b/10;
			c = b%10;
			hundred(c);
			b = b/10;
			thousand(b);
		}
	}
	
	/// <summary>
	/// Hides all unit objects and shows the one for digit. Any value other than 0 to 8, such as a
	/// negative or 10, falls to the last branch and shows 9.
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
	/// Same scheme for the thousands place. It is the only place here that can receive a value
	/// above 9.
	/// </summary>
	void thousand(int digit){
	    if(digit==0){
		SetActiveFalseThousand();
		thousand0.SetActive(true);
	    }
	    else if(digit==1){
		SetActiveFalseThousand();
		thousand1.SetActive(true);
	    }
	    else if(digit==2){
		SetActiveFalseThousand();
		thousand2.SetActive(true);
	    }
	    else if(digit==3){
		SetActiveFalseThousand();
		thousand3.SetActive(true);
	    }
	    else if(digit==4){
		SetActiveFalseThousand();
		thousand4.SetActive(true);
	    }
	    else if(digit==5){
		SetActiveFalseThousand();
		thousand5.SetActive(true);
	    }
	    else if(digit==6){
		SetActiveFalseThousand();
		thousand6.SetActive(true);
	    }
	    else if(digit==7){
		SetActiveFalseThousand();
		thousand7.SetActive(true);
	    }
	    else if(digit==8){
		SetActiveFalseThousand();
		thousand8.SetActive(true);
	    }
	    else{
		SetActiveFalseThousand();
		thousand9.SetActive(true);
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
	/// <summary>
	/// Deactivates all ten thousands objects, in the same way as the other places.
	/// </summary>
	void SetActiveFalseThousand(){
	    thousand0.SetActive(false);
	    thousand1.SetActive(false);
	    thousand2.SetActive(false);
	    thousand3.SetActive(false);
	    thousand4.SetActive(false);
	    thousand5.SetActive(false);
	    thousand6.SetActive(false);
	    thousand7.SetActive(false);
	    thousand8.SetActive(false);
	    thousand9.SetActive(false);
	}
}
