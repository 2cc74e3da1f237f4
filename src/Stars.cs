/*
 * Awards and shows a star rating of one to three when a level run ends, based on two static
 * counters read from score and bonus. Update polls the saved "drinkRunning" flag and, while it
 * reads 1, compares the counters with per-level thresholds chosen by the saved float
 * "levelRunning", then starts one of three coroutines. Each coroutine raises the level's saved
 * best star count and the running "totalStars" by only the difference from the old best, waits one
 * second, reveals the star icons and adds coins. The lockk field limits this to one award per
 * component instance.
 */
using UnityEngine;
using System.Collections;

public class Stars : MonoBehaviour  {
	
	private GameObject Star1;
	private GameObject Star2;
	private GameObject Star3;
	private GameObject PopUpBonus;
	/// <summary>
	/// Set by whichever award coroutine starts first and never cleared in this class, so Update
	/// grants a rating at most once for the life of this component.
	/// </summary>
	private bool lockk;
	/// <summary>
	/// Scratch value for read-add-write updates of "totalStars" and "totalCoins"; it carries
	/// nothing between uses.
	/// </summary>
	private int total;
	
	void Start () 
	{
		// The icons are looked up before being hidden because GameObject.Find only returns active
		// objects; a missing name gives null, and the SetActive calls below then throw.
		Star1 = GameObject.Find("star");
		Star2 = GameObject.Find("star2");
		Star3 = GameObject.Find("star3");
		Star1.SetActive(false);
		Star2.SetActive(false);
		Star3.SetActive(false);
		lockk = false;
	}
	
	void Update () 
	{
		// Checked every frame while lockk is false. If no tier is met, nothing is locked, so the
		// check repeats on later frames and a rating can still be awarded if the counters rise
		// while the flag stays 1.
		if(!lockk && PlayerPrefs.GetInt("drinkRunning") == 1){
			// Each level has its own block; these are separate ifs, but "levelRunning" can equal
			// at most one literal, so at most one block acts. The test is exact float equality, so
			// the stored value must be the same float as the literal, and an unlisted value awards
			// nothing.
			if(PlayerPrefs.GetFloat("levelRunning") == 1.1f){
				// Tiers are tried from highest down and a tier needs both minimums. For level 1.1,
				// score 250 with 10 bonuses fails three stars (250 < 280), then meets two (250 >=
				// 230, 10 >= 8); score 300 with 7 bonuses fails three and two on bonuses and gets
				// one star.
				if(score.scores >= 280 && bonus.bonuses >= 12){StartCoroutine(ThreeStar());}
				else if(score.scores >= 230&& bonus.bonuses >= 8){StartCoroutine(TwoStar());}
				else if(score.scores >= 150 && bonus.bonuses >= 6){StartCoroutine(OneStar());}
				else{}
			}
			if(PlayerPrefs.GetFloat("levelRunning") == 1.2f){
				if(score.scores >= 350 && bonus.bonuses >= 12){StartCoroutine(ThreeStar());}
				else if(score.scores >= 280&& bonus.bonuses >= 9){StartCoroutine(TwoStar());}
				else if(score.scores >= 150 && bonus.bonuses >= 5){StartCoroutine(OneStar());}
				else{}
			}
			if(PlayerPrefs.GetFloat("levelRunning") == 1.3f){
				if(score.scores >= 270 && bonus.bonuses >= 11){StartCoroutine(ThreeStar());}
				else if(score.scores >= 230&& bonus.bonuses >= 9){StartCoroutine(TwoStar());}
				else if(score.scores >= 150 && bonus.bonuses >= 5){StartCoroutine(OneStar());}
				else{}
			}
			if(PlayerPrefs.GetFloat("levelRunning") == 1.4f){
				if(score.scores >= 330 && bonus.bonuses >= 12){StartCoroutine(ThreeStar());}
				else if(score.scores >= 280&& bonus.bonuses >= 9){StartCoroutine(TwoStar());}
				else if(score.scores >= 180 && bonus.bonuses >= 7){StartCoroutine(OneStar());}
				else{}
			}
			if(PlayerPrefs.GetFloat("levelRunning") == 1.5f){
				if(score.scores >= 270 && bonus.bonuses >= 8){StartCoroutine(ThreeStar());}
				else if(score.scores >= 230&& bonus.bonuses >= 5){StartCoroutine(TwoStar());}
				else if(score.scores >= 150 && bonus.bonuses >= 3){StartCoroutine(OneStar());}
				else{}
			}
			if(PlayerPrefs.GetFloat("levelRunning") == 1.6f){
				// Level 1.6 has the highest thresholds; score 450 with 15 bonuses misses three
				// stars on both counts and earns two (450 >= 400, 15 >= 13).
				if(score.scores >= 500 && bonus.bonuses >= 18){StartCoroutine(ThreeStar());}
				else if(score.scores >= 400&& bonus.bonuses >= 13){StartCoroutine(TwoStar());}
				else if(score.scores >= 250 && bonus.bonuses >= 8){StartCoroutine(OneStar());}
				else{}
			}
			if(PlayerPrefs.GetFloat("levelRunning") == 1.7f){
				// Level 1.7 has the lowest thresholds; score 170 with 5 bonuses misses three stars
				// on score (170 < 180) and gets two.
				if(score.scores >= 180 && bonus.bonuses >= 5){StartCoroutine(ThreeStar());}
				else if(score.scores >= 160 && bonus.bonuses >= 4){StartCoroutine(TwoStar());}
				else if(score.scores >= 100 && bonus.bonuses >= 2){StartCoroutine(OneStar());}
				else{}
			}
			if(PlayerPrefs.GetFloat("levelRunning") == 1.8f){
				// Level 1.8 leans on bonuses: score 400 with 20 bonuses still misses three stars
				// (20 < 22) and earns two.
				if(score.scores >= 280 && bonus.bonuses >= 22){StartCoroutine(ThreeStar());}
				else if(score.scores >= 230&& bonus.bonuses >= 17){StartCoroutine(TwoStar());}
				else if(score.scores >= 150 && bonus.bonuses >= 13){StartCoroutine(OneStar());}
				else{}
			}
			// Adding a level needs a block here, a matching block in each of the three coroutines,
			// and its "Stars" key among the resets in ResetAllDatabase.
			if(PlayerPrefs.GetFloat("levelRunning") == 1.9f){
				if(score.scores >= 380 && bonus.bonuses >= 13){StartCoroutine(ThreeStar());}
				else if(score.scores >= 300&& bonus.bonuses >= 11){StartCoroutine(TwoStar());}
				else if(score.scores >= 200 && bonus.bonuses >= 6){StartCoroutine(OneStar());}
				else{}
			}
		}
	}
	/// <summary>
	/// Grants one star: a level record of 0 becomes 1 and "totalStars" gains 1; a record already at
	/// 1 or more is left unchanged, so replays neither lower nor double-count stars.
	/// </summary>
	IEnumerator OneStar()
	{
		// The coroutine body up to its first yield runs inside the StartCoroutine call, so lockk
		// is already true when Update returns and the next frame starts no second award.
		lockk = true;
		if (PlayerPrefs.GetInt("drinkRunning") == 1)
		{
			if( PlayerPrefs.GetFloat("levelRunning") == 1.1f && PlayerPrefs.GetInt("1.1Stars") < 1) 
			{
				// Read-add-write of the running total; with totalStars 7 and "1.1Stars" 0,
				// totalStars becomes 8 and "1.1Stars" becomes 1.
				total = PlayerPrefs.GetInt("totalStars");
				total = total + 1;
				
				PlayerPrefs.SetInt("totalStars",total);
				PlayerPrefs.SetInt("1.1Stars",1);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.2f && PlayerPrefs.GetInt("1.2Stars") < 1) 
			{
				total = PlayerPrefs.GetInt("totalStars");
				total = total + 1;
				
				PlayerPrefs.SetInt("totalStars",total);
				PlayerPrefs.SetInt("1.2Stars",1);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.3f && PlayerPrefs.GetInt("1.3Stars") < 1) 
			{
				total = PlayerPrefs.GetInt("totalStars");
				total = total + 1;
				
				PlayerPrefs.SetInt("totalStars",total);
				PlayerPrefs.SetInt("1.3Stars",1);
			}	
			if( PlayerPrefs.GetFloat("levelRunning") == 1.4f && PlayerPrefs.GetInt("1.4Stars") < 1) 
			{
				total = PlayerPrefs.GetInt("totalStars");
				total = total + 1;
				
				PlayerPrefs.SetInt("totalStars",total);
				PlayerPrefs.SetInt("1.4Stars",1);
			}	
			if( PlayerPrefs.GetFloat("levelRunning") == 1.5f && PlayerPrefs.GetInt("1.5Stars") < 1) 
			{
				total = PlayerPrefs.GetInt("totalStars");
				total = total + 1;
				
				PlayerPrefs.SetInt("totalStars",total);
				PlayerPrefs.SetInt("1.5Stars",1);
			}	
			if( PlayerPrefs.GetFloat("levelRunning") == 1.6f && PlayerPrefs.GetInt("1.6Stars") < 1) 
			{
				total = PlayerPrefs.GetInt("totalStars");
				total = total + 1;
				
				PlayerPrefs.SetInt("totalStars",total);
				PlayerPrefs.SetInt("1.6Stars",1);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.7f && PlayerPrefs.GetInt("1.7Stars") < 1) 
			{
				total = PlayerPrefs.GetInt("totalStars");
				total = total + 1;
				
				PlayerPrefs.SetInt("totalStars",total);
				PlayerPrefs.SetInt("1.7Stars",1);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.8f && PlayerPrefs.GetInt("1.8Stars") < 1) 
			{
				total = PlayerPrefs.GetInt("totalStars");
				total = total + 1;
				
				PlayerPrefs.SetInt("totalStars",total);
				PlayerPrefs.SetInt("1.8Stars",1);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.9f && PlayerPrefs.GetInt("1.9Stars") < 1) 
			{
				total = PlayerPrefs.GetInt("totalStars");
				total = total + 1;
				
				PlayerPrefs.SetInt("totalStars",total);
				PlayerPrefs.SetInt("1.9Stars",1);
			}
		}
		// Star records are saved before this pause, while the icon and coin reward below come
		// after it, so those are skipped if the coroutine stops during the wait.
		yield return new WaitForSeconds(1f);
		Star1.SetActive(true);
		// Coins rise by the rating on every award, whatever the stored record, so replaying a
		// level for one star adds one coin each time; here this step runs outside the
		// "drinkRunning" check.
		total = PlayerPrefs.GetInt("totalCoins");
		total = total + 1;
		PlayerPrefs.SetInt("totalCoins",total);
	
	}
	/// <summary>
	/// Grants two stars, adding to "totalStars" only what the level record lacks: from 0 it adds 2,
	/// from 1 it adds 1, and at 2 or 3 the outer test fails and nothing changes.
	/// </summary>
	IEnumerator TwoStar()
	{
		lockk = true;
		if (PlayerPrefs.GetInt("drinkRunning") == 1)
		{
			if( PlayerPrefs.GetFloat("levelRunning") == 1.1f && PlayerPrefs.GetInt("1.1Stars") < 2) 
			{
				// With "1.1Stars" at 1 and totalStars 5, the else branch runs: totalStars becomes
				// 6 and the record becomes 2.
				if(PlayerPrefs.GetInt("1.1Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				// Written after the delta branch because that branch must read the old record.
				PlayerPrefs.SetInt("1.1Stars",2);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.2f && PlayerPrefs.GetInt("1.2Stars") < 2) 
			{
				if(PlayerPrefs.GetInt("1.2Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				PlayerPrefs.SetInt("1.2Stars",2);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.3f && PlayerPrefs.GetInt("1.3Stars") < 2) 
			{
				if(PlayerPrefs.GetInt("1.3Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				PlayerPrefs.SetInt("1.3Stars",2);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.4f && PlayerPrefs.GetInt("1.4Stars") < 2) 
			{
				if(PlayerPrefs.GetInt("1.4Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				PlayerPrefs.SetInt("1.4Stars",2);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.5f && PlayerPrefs.GetInt("1.5Stars") < 2) 
			{
				if(PlayerPrefs.GetInt("1.5Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}		
				PlayerPrefs.SetInt("1.5Stars",2);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.6f && PlayerPrefs.GetInt("1.6Stars") < 2) 
			{
				if(PlayerPrefs.GetInt("1.6Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				PlayerPrefs.SetInt("1.6Stars",2);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.7f && PlayerPrefs.GetInt("1.7Stars") < 2) 
			{
				if(PlayerPrefs.GetInt("1.7Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				PlayerPrefs.SetInt("1.7Stars",2);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.8f && PlayerPrefs.GetInt("1.8Stars") < 2) 
			{
				if(PlayerPrefs.GetInt("1.8Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				PlayerPrefs.SetInt("1.8Stars",2);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.9f && PlayerPrefs.GetInt("1.9Stars") < 2) 
			{
				if(PlayerPrefs.GetInt("1.9Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				PlayerPrefs.SetInt("1.9Stars",2);
			}
			// Unlike OneStar, the wait, reveal and coin reward sit inside the "drinkRunning"
			// check, so they happen only if the flag read 1 when the coroutine started.
			yield return new WaitForSeconds(1f);
			Star1.SetActive(true);
			Star2.SetActive(true);
			
			// Two coins per two-star award, added even when the record was already 2.
			total = PlayerPrefs.GetInt("totalCoins");
			total = total + 2;
			PlayerPrefs.SetInt("totalCoins",total);
		}
	}
	/// <summary>
	/// Grants three stars; the stars added equal 3 minus the stored record: 0 adds 3, 1 adds 2, 2
	/// adds 1, and a record of 3 skips the level's block.
	/// </summary>
	IEnumerator ThreeStar()
	{
		lockk = true;
		if (PlayerPrefs.GetInt("drinkRunning") == 1)
		{
			if( PlayerPrefs.GetFloat("levelRunning") == 1.1f && PlayerPrefs.GetInt("1.1Stars") < 3) 
			{
				// With record 1 and totalStars 10, this test fails and the "< 2" branch matches:
				// totalStars becomes 12 and the record becomes 3.
				if(PlayerPrefs.GetInt("1.1Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 3;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else if(PlayerPrefs.GetInt("1.1Stars") < 2)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				// Once a record is 3, no award can change "totalStars" for that level, since each
				// coroutine requires the record to be below its own tier.
				PlayerPrefs.SetInt("1.1Stars",3);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.2f && PlayerPrefs.GetInt("1.2Stars") < 3) 
			{
				if(PlayerPrefs.GetInt("1.2Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 3;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else if(PlayerPrefs.GetInt("1.2Stars") < 2)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}	
				PlayerPrefs.SetInt("1.2Stars",3);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.3f && PlayerPrefs.GetInt("1.3Stars") < 3) 
			{
				if(PlayerPrefs.GetInt("1.3Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 3;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else if(PlayerPrefs.GetInt("1.3Stars") < 2)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}	
				PlayerPrefs.SetInt("1.3Stars",3);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.4f && PlayerPrefs.GetInt("1.4Stars") < 3) 
			{
				if(PlayerPrefs.GetInt("1.4Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 3;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else if(PlayerPrefs.GetInt("1.4Stars") < 2)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}	
				PlayerPrefs.SetInt("1.4Stars",3);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.5f && PlayerPrefs.GetInt("1.5Stars") < 3) 
			{
				if(PlayerPrefs.GetInt("1.5Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 3;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else if(PlayerPrefs.GetInt("1.5Stars") < 2)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}	
				PlayerPrefs.SetInt("1.5Stars",3);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.6f && PlayerPrefs.GetInt("1.6Stars") < 3) 
			{
				if(PlayerPrefs.GetInt("1.6Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 3;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else if(PlayerPrefs.GetInt("1.6Stars") < 2)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				PlayerPrefs.SetInt("1.6Stars",3);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.7f && PlayerPrefs.GetInt("1.7Stars") < 3) 
			{
				if(PlayerPrefs.GetInt("1.7Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 3;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else if(PlayerPrefs.GetInt("1.7Stars") < 2)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}		
				PlayerPrefs.SetInt("1.7Stars",3);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.8f && PlayerPrefs.GetInt("1.8Stars") < 3) 
			{
				if(PlayerPrefs.GetInt("1.8Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 3;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else if(PlayerPrefs.GetInt("1.8Stars") < 2)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}	
				PlayerPrefs.SetInt("1.8Stars",3);
			}
			if( PlayerPrefs.GetFloat("levelRunning") == 1.9f && PlayerPrefs.GetInt("1.9Stars") < 3) 
			{
				if(PlayerPrefs.GetInt("1.9Stars") < 1)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 3;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else if(PlayerPrefs.GetInt("1.9Stars") < 2)
				{
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 2;
				
					PlayerPrefs.SetInt("totalStars",total);
				}
				else
				{				
					total = PlayerPrefs.GetInt("totalStars");
					total = total + 1;
				
					PlayerPrefs.SetInt("totalStars",total);
				}	
				PlayerPrefs.SetInt("1.9Stars",3);
			}
			// All three icons appear after the pause; they stay hidden from Start onward if no
			// rating is earned.
			yield return new WaitForSeconds(1f);
			Star1.SetActive(true);
			Star2.SetActive(true);
			Star3.SetActive(true);
			
			// Three coins per three-star award, independent of the stored record.
			total = PlayerPrefs.GetInt("totalCoins");
			total = total + 3;
			PlayerPrefs.SetInt("totalCoins",total);
		}
		
	}
}
