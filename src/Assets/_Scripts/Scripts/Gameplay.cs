/*
 * Runs one level: a 100-second countdown, a kill target for each scene, and the pause, fail and
 * clear panels. Update compares the static Hit_Body.killcounter with the scene's target and
 * schedules cleared(), or schedules failed() when time runs out or a fail flag is set; both swap
 * panels and set Time.timeScale to 0. OnGUI draws the timer and objective while isInMyTimer is
 * true, and otherwise records clears in PlayerPrefs and fills the reward texts. The button
 * handlers reset the static counters of other classes before resuming, restarting or changing
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;




public class Gameplay : MonoBehaviour{

    //Timer Script
    public string textTime;
    /// <summary>
    /// Its customStyles entries 2, 3 and 4 style the timer, heading and objective labels, so the
    /// skin needs at least five custom styles.
    /// </summary>
    public GUISkin guiskin;

    /// <summary>
    /// Seconds left in the level; Start sets it to 100 again, so every scene load begins at 100 s,
    /// and Update lowers it by Time.deltaTime each frame.
    /// </summary>
    public float myTimer = 100.0f;
    int minutes;
    int seconds;
    int fraction;

    /// <summary>
    /// Static, so other scripts can read it: true while playing, false while a pause, fail or clear
    /// panel is up, which sends OnGUI to its result branch.
    /// </summary>
    public static bool isInMyTimer = false;
	public GameObject pausescreen;
	public GameObject failscreen;
	public GameObject clearscreen;
	public static bool clearlevel;
	public static bool faillevel;
	public static bool timeroff;

	public fadescript fade;

	public AudioClip audio;

	 bool ad;
	 /// <summary>
	 /// Limits the interstitial ad to one showing per scene load; Start sets it true and the first
	 /// ad call from cleared() or the fail branch sets it false.
	 /// </summary>
	 bool adshow = true;

	public Text TimerShow;
	public Text AwardedCashClear;
	public Text AwardedCashFail;
	public Text AwardedScoreClear;
	public Text AwardedScoreFail;
	public Text Kills;
    public Image Shield;
    /// <summary>
    /// An AdManager must be in the scene; the ad calls use this reference with no check.
    /// </summary>
    private AdManager adsmanager;
	// Use this for initialization
	void Start () 
	{
        adsmanager = FindObjectOfType<AdManager>();
        // These flags are static and keep their values across scene loads, so they are reset here
        // before play begins.
        isInMyTimer = true;
		clearlevel = false;
		faillevel = false;
		pausescreen.SetActive(false);
		clearscreen.SetActive(false);
		failscreen.SetActive(false);
		timeroff = false;
		myTimer=100;
		adshow = true;
	}

    void Update() {

        // Drains the shield by a fixed amount per frame, so the rate follows the frame rate: at 60
        // fps a full bar takes 10000 frames, about 167 s.
        Shield.fillAmount -= 0.0001f;
		Kills.text = Hit_Body.killcounter.ToString();

		// Kill targets by scene index, in pairs: 2/12 need 1, 3/13 and 4/14 need 2, 5/15 need 3,
		// 6/16 and 7/17 need 4, 8/18 and 9/19 need 5, 10/20 and 11/21 need 6, each met with more
		// than 1 s left.
		if(Application.loadedLevel == 2 || Application.loadedLevel == 12)
		{
            if (Hit_Body.killcounter >= 1 && myTimer > 1)
            {
                // Runs every frame while the condition holds, so several calls queue up; cleared()
                // cancels the rest with CancelInvoke. Scenes 2 and 12 wait 3 s, the others 2 s.
                Invoke("cleared", 3f);
            }
		}

		if(Application.loadedLevel == 3 || Application.loadedLevel == 13)
		{
			if (Hit_Body.killcounter >= 2 && myTimer > 1)
			{
				Invoke("cleared", 2f);
			}
		}

		if(Application.loadedLevel == 4 || Application.loadedLevel == 14) 
		{
			if (Hit_Body.killcounter >= 2 && myTimer > 1)
			{
				Invoke("cleared", 2f);
			}
		}

		if(Application.loadedLevel == 5 || Application.loadedLevel == 15) 
		{
			if (Hit_Body.killcounter >= 3 && myTimer > 1)
			{
				Invoke("cleared", 2f);
			}
		}

		if(Application.loadedLevel == 6 || Application.loadedLevel == 16)
		{
			if (Hit_Body.killcounter >= 4 && myTimer > 1)
			{
				Invoke("cleared", 2f);
			}
		}

		if(Application.loadedLevel == 7 || Application.loadedLevel == 17)
		{
			if (Hit_Body.killcounter >= 4 && myTimer > 1)
			{
				Invoke("cleared", 2f);
			}
		}

		if(Application.loadedLevel == 8 || Application.loadedLevel == 18)
		{
			if (Hit_Body.killcounter >= 5 && myTimer > 1)
			{
				Invoke("cleared", 2f);
			}
		}

		if(Application.loadedLevel == 9 || Application.loadedLevel == 19)
		{
			if (Hit_Body.killcounter >= 5 && myTimer > 1)
			{
				Invoke("cleared", 2f);
			}
		}

		if(Application.loadedLevel == 10 || Application.loadedLevel == 20)
		{
			if (Hit_Body.killcounter >= 6 && myTimer > 1)
			{
				Invoke("cleared", 2f);
			}
		}

		if(Application.loadedLevel == 11 || Application.loadedLevel == 21)
		{
			if (Hit_Body.killcounter >= 6 && myTimer > 1)
			{
				Invoke("cleared", 2f);
			}
		}


		// Fails when the countdown reaches zero, when the static Tiggerfail.fail is true, or when
		// faillevel is already set; failed() cancels the calls queued here on earlier frames.
		if(myTimer <= 0 || Tiggerfail.fail || faillevel == true ) 
		{
			
			Invoke("failed",3f);
		}

		myTimer -= Time.deltaTime;
		// The cast applies to myTimer before the division, so all three are integer math: 75.25 s
		// gives minutes 1, seconds 15 and fraction 25, shown as 01:15:25.
		minutes = (int) myTimer / 60;
		seconds = (int) myTimer % 60;
		fraction = (int) (myTimer * 100) % 100;
	}
		 

	
	/// <summary>
	/// Unity can call OnGUI more than once per frame, so everything in the result branch, including
	/// the PlayerPrefs writes and failed(), repeats and must stay repeatable.
	/// </summary>
	void OnGUI(){

		if(isInMyTimer == true)
		{

			TimerShow.text=string.Format ("{0:00}:{1:00}:{2:00}",minutes, seconds, fraction);
			//Timer
			if(timeroff == false) 
			{	
					

					// Rects are fractions of the screen so the layout scales; on 1920×1080 the
					// timer label sits at x 768, y 48.6, 384 wide and 86.4 high.
					GUI.Label(new Rect(Screen.width*0.4f, Screen.height*0.045f, Screen.width*0.2f, Screen.height*0.08f), textTime,guiskin.customStyles[2]);
					// Text For Missions
					GUI.Label(new Rect(Screen.width*0.62f, Screen.height*0.045f, Screen.width*0.2f, Screen.height*0.08f), "Mission Objective", guiskin.customStyles[3]);


					//texts Of open Buttons
					if(Application.loadedLevel == 2 || Application.loadedLevel == 12)
					{
						// These targets repeat the ones checked in Update; changing a level's
						// target means changing both places.
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 1 Enemy["+Hit_Body.killcounter+"/1]", guiskin.customStyles[4]);
					}
					if(Application.loadedLevel == 3 || Application.loadedLevel == 13)
					{
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 2 Enemies["+Hit_Body.killcounter+"/2]", guiskin.customStyles[4]);
					}
					if(Application.loadedLevel == 4 || Application.loadedLevel == 14)
					{
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 2 Enemies["+Hit_Body.killcounter+"/2]", guiskin.customStyles[4]);
					}
					if(Application.loadedLevel == 5 || Application.loadedLevel == 15)
					{
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 3 Enemies["+Hit_Body.killcounter+"/3]", guiskin.customStyles[4]);
					}
					if(Application.loadedLevel == 6 || Application.loadedLevel == 16)
					{
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 4 Enemies["+Hit_Body.killcounter+"/4]", guiskin.customStyles[4]);
					}
					if(Application.loadedLevel == 7 || Application.loadedLevel == 17)
					{
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 4 Enemies["+Hit_Body.killcounter+"/4]", guiskin.customStyles[4]);
					}
					if(Application.loadedLevel == 8 || Application.loadedLevel == 18)
					{
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 5 Enemies ["+Hit_Body.killcounter+"/5]", guiskin.customStyles[4]);
					}
					if(Application.loadedLevel == 9 || Application.loadedLevel == 19)
					{
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 5 Enemies["+Hit_Body.killcounter+"/5]", guiskin.customStyles[4]);
					}
					if(Application.loadedLevel == 10 || Application.loadedLevel == 20)
					{
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 6 Enemies ["+Hit_Body.killcounter+"/6]", guiskin.customStyles[4]);
					}
					if(Application.loadedLevel == 11 || Application.loadedLevel == 21)
					{
						GUI.Label(new Rect(Screen.width*0.65f, Screen.height*0.12f, Screen.width*0.2f, Screen.height*0.08f), "Kill 6 Enemies ["+Hit_Body.killcounter+"/6]", guiskin.customStyles[4]);
					}

				}

		
		
		
		}
		else
		{

			// Reached whenever isInMyTimer is false, pause included; with both flags false only
			// the time freeze below applies.
			if (clearlevel == true) 
			{
			    fade.enabled = false;

					// Marks the current scene's mission done: scenes 2 to 10 write DesertMission1
					// to 9 and scenes 12 to 20 write MountainMission1 to 9, each as 1; other
					// scenes write no key.
					if(Application.loadedLevel == 2)
					{
						PlayerPrefs.SetInt("DesertMission1", 1);
					}
					if(Application.loadedLevel == 3)
					{
						PlayerPrefs.SetInt("DesertMission2", 1);
					}
					if(Application.loadedLevel == 4)
					{
						PlayerPrefs.SetInt("DesertMission3", 1);
					}
					if(Application.loadedLevel == 5)
					{
						PlayerPrefs.SetInt("DesertMission4", 1);
					}
					if(Application.loadedLevel == 6)
					{
						PlayerPrefs.SetInt("DesertMission5", 1);
					}
					if(Application.loadedLevel == 7)
					{
						PlayerPrefs.SetInt("DesertMission6", 1);
					}
					if(Application.loadedLevel == 8)
					{
						PlayerPrefs.SetInt("DesertMission7", 1);
					}
					if(Application.loadedLevel == 9)
					{
						PlayerPrefs.SetInt("DesertMission8", 1);
					}
					if(Application.loadedLevel == 10)
					{
						PlayerPrefs.SetInt("DesertMission9", 1);
					}
					if(Application.loadedLevel == 12)
					{
						PlayerPrefs.SetInt("MountainMission1", 1);
					}
					if(Application.loadedLevel == 13)
					{
						PlayerPrefs.SetInt("MountainMission2", 1);
					}
					if(Application.loadedLevel == 14)
					{
						PlayerPrefs.SetInt("MountainMission3", 1);
					}
					if(Application.loadedLevel == 15)
					{
						PlayerPrefs.SetInt("MountainMission4", 1);
					}
					if(Application.loadedLevel == 16)
					{
						PlayerPrefs.SetInt("MountainMission5", 1);
					}
					if(Application.loadedLevel == 17)
					{
						PlayerPrefs.SetInt("MountainMission6", 1);
					}
					if(Application.loadedLevel == 18)
					{
						PlayerPrefs.SetInt("MountainMission7", 1);
					}
					if(Application.loadedLevel == 19)
					{
						PlayerPrefs.SetInt("MountainMission8", 1);
					}
					if(Application.loadedLevel == 20)
					{
						PlayerPrefs.SetInt("MountainMission9", 1);
					}
		

			
					AwardedCashClear.text = "" + AmericanSniperMenu.savecash;	
					AwardedScoreClear.text = "" + PlayerPrefs.GetInt("Score");	
			}
			

				else if (faillevel == true) 
				{
					// Called on every OnGUI pass while faillevel holds; it only sets the same
					// flags, panels and time scale again.
					failed();
					if (adshow == true) 
					{
						adsmanager.heyzapAdmobInterstial();
						adshow = false;
					}
					AwardedCashFail.text = "" + 0;	
					AwardedScoreFail.text = "" + 0;	
				}

			 

			// Keeps the game frozen while any panel is up; the button handlers set it back to 1.
			Time.timeScale = 0f;
		}

		}
	
	public void pausebutton()
	{
		GetComponent<AudioSource>().PlayOneShot(audio, 1f);
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<RadarSystem>().enabled = false;
		clearlevel = false;
		faillevel = false;
		AS_Bullet.bodyshot = false;
		AS_Bullet.headshot = false;
		AS_Bullet.legshot = false;
		isInMyTimer = false;
		Time.timeScale = 0.0f;
		FPSPlayerControl.slider = false;
		pausescreen.SetActive(true);
		clearscreen.SetActive(false);
		failscreen.SetActive(false);
        // ad is set and tested at once, so a video is requested on every pause.
        ad = true;

        if (ad == true)
        {
            adsmanager.unityHeyzapVideo();
            ad = false;
        }
        

	}

	/// <summary>
	/// Undoes pausebutton: re-enables the radar, restores time and sets isInMyTimer so OnGUI
	/// returns to the timer branch.
	/// </summary>
	public void Resumebutton()
	{
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<RadarSystem>().enabled = true;

		GetComponent<AudioSource>().PlayOneShot(audio, 1f);
		Time.timeScale = 1.0f;
		AS_Bullet.bodyshot = false;
		AS_Bullet.headshot = false;
		AS_Bullet.legshot = false;
		clearlevel = false;
		faillevel = false;
		isInMyTimer = true;
		FPSPlayerControl.slider = true;
		pausescreen.SetActive(false);
		clearscreen.SetActive(false);
		failscreen.SetActive(false);
	}

	/// <summary>
	/// Zeroes the static shot tallies and kill count, which would otherwise carry into the reloaded
	/// scene, then reloads the scene after 2 s.
	/// </summary>
	public void Restartbutton()
	{		
		GetComponent<AudioSource>().PlayOneShot(audio, 1f);
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<RadarSystem>().enabled = true;
		AS_Bullet.HeadDeer1=0;
		AS_Bullet.HeadDeer2=0;
		AS_Bullet.HeadDeer3=0;
		AS_Bullet.HeadDeer4=0;
		AS_Bullet.HeadDeer5=0;
		AS_Bullet.HeadDeer6=0;
		AS_Bullet.HeadDeer7=0;
		AS_Bullet.HeadDeer8=0;
		AS_Bullet.BodyDeer1=0;
		AS_Bullet.BodyDeer2=0;
		AS_Bullet.BodyDeer3=0;
		AS_Bullet.BodyDeer4=0;
		AS_Bullet.BodyDeer5=0;
		AS_Bullet.BodyDeer6=0;
		AS_Bullet.BodyDeer7=0;
		AS_Bullet.BodyDeer8=0;
		AS_Bullet.LegDeer1=0;
		AS_Bullet.LegDeer2=0;
		AS_Bullet.LegDeer3=0;
		AS_Bullet.LegDeer4=0;
		AS_Bullet.LegDeer5=0;
		AS_Bullet.LegDeer6=0;
		AS_Bullet.LegDeer7=0;
		AS_Bullet.LegDeer8=0;
		
		Time.timeScale =  1.0f;
		Tiggerfail.fail = false;
		AS_Bullet.bodyshot = false;
		AS_Bullet.headshot = false;
		AS_Bullet.legshot = false;
		clearlevel = false;
		faillevel = false;

		AS_Bullet.head = 0;
		AS_Bullet.body = 0;
		AS_Bullet.leg = 0;
		Hit_Body.killcounter = 0;

		Invoke("Restart",2f);
		isInMyTimer = true;
	}



	void Restart()
	{
		Application.LoadLevel(Application.loadedLevel);
		Time.timeScale =  1.0f;
	}

	/// <summary>
	/// Resets the same statics as Restartbutton and loads scene 1; time is restored first because
	/// Time.timeScale is global and would stay 0 in the new scene.
	/// </summary>
	public void menubutton()
	{
		GetComponent<AudioSource>().PlayOneShot(audio, 1f);
		clearlevel = false;
		faillevel = false;
		Hit_Body.killcounter = 0;
		AS_Bullet.bodyshot = false;
		AS_Bullet.headshot = false;
		AS_Bullet.legshot = false;
		AS_Bullet.head = 0;
		AS_Bullet.body = 0;
		AS_Bullet.leg = 0;

		AS_Bullet.HeadDeer1=0;
		AS_Bullet.HeadDeer2=0;
		AS_Bullet.HeadDeer3=0;
		AS_Bullet.HeadDeer4=0;
		AS_Bullet.HeadDeer5=0;
		AS_Bullet.HeadDeer6=0;
		AS_Bullet.HeadDeer7=0;
		AS_Bullet.HeadDeer8=0;
		AS_Bullet.BodyDeer1=0;
		AS_Bullet.BodyDeer2=0;
		AS_Bullet.BodyDeer3=0;
		AS_Bullet.BodyDeer4=0;
		AS_Bullet.BodyDeer5=0;
		AS_Bullet.BodyDeer6=0;
		AS_Bullet.BodyDeer7=0;
		AS_Bullet.BodyDeer8=0;
		AS_Bullet.LegDeer1=0;
		AS_Bullet.LegDeer2=0;
		AS_Bullet.LegDeer3=0;
		AS_Bullet.LegDeer4=0;
		AS_Bullet.LegDeer5=0;
		AS_Bullet.LegDeer6=0;
		AS_Bullet.LegDeer7=0;
		AS_Bullet.LegDeer8=0;


		Time.timeScale = 1.0f;
		Application.LoadLevel(1);
	}

	/// <summary>
	/// Resets the statics and loads the scene with the next build index, for example 5 to 6.
	/// </summary>
	public void nextbutton()
	{
		GetComponent<AudioSource>().PlayOneShot(audio, 1f);
        GameObject.FindGameObjectWithTag("MainCamera").GetComponent<RadarSystem>().enabled = true;
        Time.timeScale = 1.0f;
        clearlevel = false;
		faillevel = false;
		Hit_Body.killcounter = 0;
		AS_Bullet.head = 0;
		AS_Bullet.body = 0;
		AS_Bullet.leg = 0;
		
		AS_Bullet.HeadDeer1=0;
		AS_Bullet.HeadDeer2=0;
		AS_Bullet.HeadDeer3=0;
		AS_Bullet.HeadDeer4=0;
		AS_Bullet.HeadDeer5=0;
		AS_Bullet.HeadDeer6=0;
		AS_Bullet.HeadDeer7=0;
		AS_Bullet.HeadDeer8=0;
		AS_Bullet.BodyDeer1=0;
		AS_Bullet.BodyDeer2=0;
		AS_Bullet.BodyDeer3=0;
		AS_Bullet.BodyDeer4=0;
		AS_Bullet.BodyDeer5=0;
		AS_Bullet.BodyDeer6=0;
		AS_Bullet.BodyDeer7=0;
		AS_Bullet.BodyDeer8=0;
		AS_Bullet.LegDeer1=0;
		AS_Bullet.LegDeer2=0;
		AS_Bullet.LegDeer3=0;
		AS_Bullet.LegDeer4=0;
		AS_Bullet.LegDeer5=0;
		AS_Bullet.LegDeer6=0;
		AS_Bullet.LegDeer7=0;
		AS_Bullet.LegDeer8=0;

		AS_Bullet.bodyshot = false;
		AS_Bullet.headshot = false;
		AS_Bullet.legshot = false;
		isInMyTimer = true;

		Application.LoadLevel(Application.loadedLevel+1);
	}

	/// <summary>
	/// Shows the fail panel and freezes time; it is reached through Update's queued Invoke calls
	/// and from OnGUI, so it may run many times.
	/// </summary>
	public void failed()
	{

		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<RadarSystem>().enabled = false;
		clearlevel = false;
		faillevel = true;
		AS_Bullet.bodyshot = false;
		AS_Bullet.headshot = false;
		AS_Bullet.legshot = false;
		isInMyTimer = false;
		FPSPlayerControl.slider = false;
		failscreen.SetActive(true);
		pausescreen.SetActive(false);
		clearscreen.SetActive(false);
		Time.timeScale = 0.0f;
		CancelInvoke("failed");
	}

	public void cleared()
	{
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<RadarSystem>().enabled = false;
		AS_Bullet.bodyshot = false;
		AS_Bullet.headshot = false;
		AS_Bullet.legshot = false;

			// Cash reward by scene: each index from 2 to 22 is in exactly one list, so one value
			// is set, for example 20 for scene 14 and 300 for scene 18.
			if(Application.loadedLevel == 2 || Application.loadedLevel == 3)
			{
				AmericanSniperMenu.savecash = 10;
			}
			
			if(Application.loadedLevel == 4 || Application.loadedLevel == 5 || Application.loadedLevel == 14 || Application.loadedLevel == 15)
			{
				AmericanSniperMenu.savecash = 20;
			}
		
			if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8 || Application.loadedLevel == 9)
			{
				AmericanSniperMenu.savecash = 30;
			}
			
			if(Application.loadedLevel == 10 || Application.loadedLevel == 11 || Application.loadedLevel == 16 || Application.loadedLevel == 19)
			{
				AmericanSniperMenu.savecash = 50;
			}
	
			if(Application.loadedLevel == 12 || Application.loadedLevel == 17 || Application.loadedLevel == 20)
			{
				AmericanSniperMenu.savecash = 70;
			}
		
			if(Application.loadedLevel == 13 || Application.loadedLevel == 21)
			{
				AmericanSniperMenu.savecash = 100;
			}
			
			if(Application.loadedLevel == 18 || Application.loadedLevel == 22)
			{
				AmericanSniperMenu.savecash = 300;
			}


		
		AmericanSniperMenu.score = 50;
		
		isInMyTimer = false;
		FPSPlayerControl.slider = false;
		failscreen.SetActive(false);
		pausescreen.SetActive(false);
		clearscreen.SetActive(true);
		Time.timeScale = 0.0f;
		
		// Adds to the saved totals: a stored Score of 150 becomes 200, and a stored Cash of 40
		// becomes 60 after a 20-cash clear.
		PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + AmericanSniperMenu.score);
		PlayerPrefs.Save();
		
		PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + AmericanSniperMenu.savecash);
		PlayerPrefs.Save();
		
		clearlevel = true;
		faillevel = false;
		if (adshow == true) 
		{
			adsmanager.heyzapAdmobInterstial();
			adshow = false;
		}
		// Drops the calls Update kept queuing while the kill target stayed met.
		CancelInvoke("cleared");
		
	}


}
