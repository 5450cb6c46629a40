/*
 * Drives the main menu scene as a chain of panels switched with SetActive: a loading panel shown
 * for one second, then the menu, the weapon inventory, mode selection, and one of two level grids.
 * The loading panel returns while a level scene loads by build index. Cash and unlocks live in
 * PlayerPrefs: Start reads the cash once, the buy methods deduct from the stored value and save
 * it, and Update shows each unlocked level button every frame. The chosen gun is kept in the
 * static Weapon flags, which keep their values across the scene change. Each handler plays
 * ButtonSound through the AudioSource on this object, so one must be attached.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class AmericanSniperMenu : MonoBehaviour
{

    public GameObject Menu;
    public GameObject LevelSelectionDesert;
    public GameObject LevelSelectionMountain;
    public GameObject Loading;
    public GameObject Quit;
    public GameObject WeaponInventory;
    public GameObject ModeSelection;
    /// <summary>
    /// Gun detail panels for the three guns, indexed 0 to 2. Gun1, Gun2 and Gun3 each show exactly
    /// one of them, so the array needs at least three entries.
    /// </summary>
    public GameObject[] GunsDetails;
    /// <summary>
    /// Lock overlays and level buttons share indices: index n belongs to the key
    /// DesertMission(n+1). Update reaches index 8, so both desert arrays need at least nine
    /// entries, and the same holds for the mountain pair.
    /// </summary>
    public GameObject[] LocksDesert;
    public GameObject[] LevelsDesert;
    public GameObject[] LocksMountains;
    public GameObject[] LevelsMountains;
    /// <summary>
    /// Purchase buttons: buy[0] sells the second gun for 300 and buy[1] sells the third gun for
    /// 500.
    /// </summary>
    public GameObject[] buy;
	/// <summary>
	/// Confirms the gun choice and opens mode selection. It is shown only while the selected gun is
	/// one the player can use.
	/// </summary>
	public GameObject StartGun;
	/// <summary>
	/// Not-enough-cash notice. A failed purchase shows it, and cashcheck hides it again two seconds
	/// later.
	/// </summary>
	public GameObject CashRequird;
	/// <summary>
	/// Each gun selection or purchase sets one of these three flags true and the other two false.
	/// Because they are static, their values remain after SceneManager.LoadScene replaces this
	/// scene.
	/// </summary>
	public static bool Weapon1 = false;
	public static bool Weapon2;
	public static bool Weapon3;
	public static bool Buyitem;
	/// <summary>
	/// Cash shown on screen. Start loads it from PlayerPrefs, only a successful purchase rewrites
	/// it, and Update copies it into CashText every frame.
	/// </summary>
	int Cash;
	public static int savecash;
	public static int score;
    bool ads;
    /// <summary>
    /// Found once in Start with FindObjectOfType. Every level button calls heyzapAdmobInterstial on
    /// it.
    /// </summary>
    AdManager adsmanager;
    public UnityEngine.UI.Text CashText;
    public AudioClip ButtonSound;
    private void Start()
    {
        adsmanager = FindObjectOfType<AdManager>();
        // Invoke delays run on scaled time, so with timeScale at 0 the one-second _Loading call
        // and the level loads would never fire.
        Time.timeScale = 1;
        // Everything dynamic starts hidden. Update turns the unlocked level buttons back on from
        // the next frame, and gun panels appear only after a gun button is pressed.
        for (int i = 0; i < GunsDetails.Length; i++)
        {
            GunsDetails[i].SetActive(false);
        }
        for (int i = 0; i < LevelsDesert.Length; i++)
        {
            LevelsDesert[i].SetActive(false);
        }
        for (int i = 0; i < LevelsMountains.Length; i++)
        {
            LevelsMountains[i].SetActive(false);
        }
        for (int i = 0; i < buy.Length; i++)
        {
            buy[i].SetActive(false);
        }
       
		CashRequird.SetActive (false); 
        // GetInt returns 0 for a key that was never saved, so a new player starts with 0 cash.
        Cash = PlayerPrefs.GetInt("Cash"); 
        StartGun.SetActive(false);
        // Only the loading panel stays visible here. _Loading swaps it for the menu after one
        // second.
        Loading.SetActive(true);
        WeaponInventory.SetActive(false);
        Menu.SetActive(false);
        LevelSelectionDesert.SetActive(false);
        LevelSelectionMountain.SetActive(false);
        ModeSelection.SetActive(false);
        Quit.SetActive(false);
		Invoke("_Loading", 1f);
    }

	/// <summary>
	/// Unlocks are polled every frame and are only ever switched on. A key equal to 1 shows the
	/// level button and hides its lock. Any other value, including a missing key read as 0, leaves
	/// both as Start and the scene left them. Nine keys per region are checked.
	/// </summary>
	void Update(){
        //-------check which is locked and which level is unlock-------
        
        if (PlayerPrefs.GetInt("DesertMission1").Equals(1))
        {
            LevelsDesert[0].SetActive(true);
            LocksDesert[0].SetActive(false);
        }
        if (PlayerPrefs.GetInt("DesertMission2").Equals(1))
        {
            LevelsDesert[1].SetActive(true);
            LocksDesert[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("DesertMission3").Equals(1))
        {
            LevelsDesert[2].SetActive(true);
            LocksDesert[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("DesertMission4").Equals(1))
        {
            LevelsDesert[3].SetActive(true);
            LocksDesert[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("DesertMission5").Equals(1))
        {
            LevelsDesert[4].SetActive(true);
            LocksDesert[4].SetActive(false);
        }
        if (PlayerPrefs.GetInt("DesertMission6").Equals(1))
        {
            LevelsDesert[5].SetActive(true);
            LocksDesert[5].SetActive(false);
        }
        if (PlayerPrefs.GetInt("DesertMission7").Equals(1))
        {
            LevelsDesert[6].SetActive(true);
            LocksDesert[6].SetActive(false);
        }
        if (PlayerPrefs.GetInt("DesertMission8").Equals(1))
        {
            LevelsDesert[7].SetActive(true);
            LocksDesert[7].SetActive(false);
        }
        if (PlayerPrefs.GetInt("DesertMission9").Equals(1))
        {
            LevelsDesert[8].SetActive(true);
            LocksDesert[8].SetActive(false);
        }
        if (PlayerPrefs.GetInt("MountainMission1").Equals(1))
        {
            LevelsMountains[0].SetActive(true);
            LocksMountains[0].SetActive(false);
        }
        if (PlayerPrefs.GetInt("MountainMission2").Equals(1))
        {
            LevelsMountains[1].SetActive(true);
            LocksMountains[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("MountainMission3").Equals(1))
        {
            LevelsMountains[2].SetActive(true);
            LocksMountains[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("MountainMission4").Equals(1))
        {
            LevelsMountains[3].SetActive(true);
            LocksMountains[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("MountainMission5").Equals(1))
        {
            LevelsMountains[4].SetActive(true);
            LocksMountains[4].SetActive(false);
        }
        if (PlayerPrefs.GetInt("MountainMission6").Equals(1))
        {
            LevelsMountains[5].SetActive(true);
            LocksMountains[5].SetActive(false);
        }
        if (PlayerPrefs.GetInt("MountainMission7").Equals(1))
        {
            LevelsMountains[6].SetActive(true);
            LocksMountains[6].SetActive(false);
        }
        if (PlayerPrefs.GetInt("MountainMission8").Equals(1))
        {
            LevelsMountains[7].SetActive(true);
            LocksMountains[7].SetActive(false);
        }
        if (PlayerPrefs.GetInt("MountainMission9").Equals(1))
        {
            LevelsMountains[8].SetActive(true);
            LocksMountains[8].SetActive(false);
        }


		// Refreshed every frame so the label follows Cash right after a purchase.
		CashText.text = Cash.ToString();
	}
    /// <summary>
    /// Runs from Start through Invoke. The string there must match this method's name for the call
    /// to happen.
    /// </summary>
    private void _Loading()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        Menu.SetActive(true);
        Loading.SetActive(false);
    }
    /// <summary>
    /// The menu's play button leads into the weapon inventory.
    /// </summary>
    public void PlayButton()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        Menu.SetActive(false);
        WeaponInventory.SetActive(true);
    }
    public void BackMenu()
    {
        // Leaving the inventory clears the shown gun, both buy buttons and StartGun, so the next
        // visit starts with nothing selected. The Weapon flags keep their last values.
        Buyitem = false;
		buy [0].SetActive (false);
		buy [1].SetActive (false);
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        Menu.SetActive(true);
        WeaponInventory.SetActive(false);
        for (int i = 0; i < GunsDetails.Length; i++)
        {
            GunsDetails[i].SetActive(false);
        }
        StartGun.SetActive(false);

    }
    /// <summary>
    /// The first gun needs no purchase, so StartGun appears at once and both buy buttons are
    /// hidden.
    /// </summary>
    public void Gun1()
    {
		Buyitem = false;
        
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        StartGun.SetActive(true);
        GunsDetails[0].SetActive(true);
        GunsDetails[1].SetActive(false);
        GunsDetails[2].SetActive(false);
        Weapon1 = true;
        Weapon2 = false;
		Weapon3 = false;
		buy [0].SetActive (false);
		buy [1].SetActive (false);
    }
    /// <summary>
    /// Ownership of the second gun is stored under the key Gun1, which BuyGun1 sets. If it is
    /// owned, the gun is selected and StartGun shown. If not, StartGun is hidden, buy[0] is shown
    /// and the Weapon flags are left unchanged.
    /// </summary>
    public void Gun2()
    {
		Buyitem = true;
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        GunsDetails[0].SetActive(false);
        GunsDetails[1].SetActive(true);
        GunsDetails[2].SetActive(false);
        if (PlayerPrefs.GetInt("Gun1").Equals(1))
        { StartGun.SetActive(true);
            Weapon1 = false;
            Weapon2 = true;
			Weapon3 = false;
		

            buy[0].SetActive(false);
        }else
        {
            StartGun.SetActive(false);
            buy[0].SetActive(true);
        }

    }
    /// <summary>
    /// Works like Gun2 for the third gun. Its ownership key is Gun2, set by BuyGun2, and its buy
    /// button is buy[1].
    /// </summary>
    public void Gun3()
    {
		Buyitem = true;
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        GunsDetails[0].SetActive(false);
        GunsDetails[1].SetActive(false);
        GunsDetails[2].SetActive(true);
        if (PlayerPrefs.GetInt("Gun2").Equals(1))
        {
            Weapon1 = false;
            Weapon2 = false;
            Weapon3 = true;
            StartGun.SetActive(true);
            buy[1].SetActive(false);
        }else
        {
            StartGun.SetActive(false);
            buy[1].SetActive(true);
        }
    }

	/// <summary>
	/// Checks the saved cash, not the Cash field. Example: with 450 stored, 450 &gt;= 300, so 150
	/// is written back, Gun1 is set to 1 and the save is flushed. A later BuyGun2 then sees 150
	/// &lt; 500 and takes the else branch.
	/// </summary>
	public void BuyGun1()
	{
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
		if (PlayerPrefs.GetInt ("Cash") >= 300) {
			buy [0].SetActive (false);
			StartGun.SetActive (true);
			Cash = PlayerPrefs.GetInt ("Cash") - 300;
			PlayerPrefs.SetInt ("Cash", Cash);
			PlayerPrefs.SetInt ("Gun1", 1);
			// Save writes the prefs to disk now instead of at a normal quit, so the deduction and
			// the unlock persist together.
			PlayerPrefs.Save ();
			Weapon1 = false;
			Weapon2 = true;
			Weapon3 = false;
		} else {
			// On failure nothing is deducted and the Cash field is left unchanged. The notice
			// shows until cashcheck hides it two seconds later.
			CashRequird.SetActive (true);
			StartGun.SetActive (false);
			Invoke ("cashcheck", 2f);                                    
		}
	}
	/// <summary>
	/// Same flow as BuyGun1, with price 500, button buy[1], key Gun2 and the Weapon3 flag.
	/// </summary>
	public void BuyGun2(){
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        if (PlayerPrefs.GetInt ("Cash") >= 500) {
			buy [1].SetActive (false);
			StartGun.SetActive (true);
			Cash = PlayerPrefs.GetInt ("Cash") - 500;
			PlayerPrefs.SetInt ("Cash", Cash);
			PlayerPrefs.SetInt ("Gun2", 1);
			PlayerPrefs.Save ();
			Weapon1 = false;
			Weapon2 = false;
			Weapon3 = true;
		} else {
			CashRequird.SetActive (true);
			StartGun.SetActive (false);
			Invoke ("cashcheck", 2f);
		}
	}
	/// <summary>
	/// Both buy methods invoke this by name, so renaming it stops the delayed hide without a
	/// compile error.
	/// </summary>
	void cashcheck(){
		CashRequird.SetActive (false); 
	}

    /// <summary>
    /// Reached from the StartGun button, which is visible only when the selected gun can be used.
    /// </summary>
    public void _StartGun()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        ModeSelection.SetActive(true);
        WeaponInventory.SetActive(false);
    }
    /// <summary>
    /// Resets the inventory the same way BackMenu does, but returns to the inventory instead of the
    /// menu. Buyitem is not touched here.
    /// </summary>
    public void BackMode()
    {
		buy [0].SetActive (false);
		buy [1].SetActive (false);
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        ModeSelection.SetActive(false);
        WeaponInventory.SetActive(true);
        for (int i = 0; i < GunsDetails.Length; i++)
        {
            GunsDetails[i].SetActive(false);
        }
        StartGun.SetActive(false);
    }
    /// <summary>
    /// Opens the desert grid and closes the mountain grid, so only one level grid is visible at a
    /// time.
    /// </summary>
    public void ModeDesert()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(true);
        LevelSelectionMountain.SetActive(false);
        ModeSelection.SetActive(false);
    }
    public void ModeMountain()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        LevelSelectionMountain.SetActive(true);
        ModeSelection.SetActive(false);
    }
    /// <summary>
    /// Hides both grids, whichever one was open.
    /// </summary>
    public void BackLevel()
    {
		GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        LevelSelectionMountain.SetActive(false);
        ModeSelection.SetActive(true);
    }
    /// <summary>
    /// Each level button hides its grid, shows the loading panel, requests an interstitial right
    /// away and schedules the scene load one second later. The delay gives the panel time to appear
    /// first.
    /// </summary>
    public void _DesertLevel1()
    {
        
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        // Invoke finds the loader by this string at run time, so it must name one of the private
        // loader methods below.
        Invoke("DesertLevel1", 1f);
        Loading.SetActive(true); 
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
        
    }
    public void _DesertLevel2()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        Invoke("DesertLevel2", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _DesertLevel3()
    {
        
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        Invoke("DesertLevel3", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _DesertLevel4()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        Invoke("DesertLevel4", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _DesertLevel5()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        Invoke("DesertLevel5", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _DesertLevel6()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        Invoke("DesertLevel6", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _DesertLevel7()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        // This level waits 1.5 seconds before loading; the other levels wait 1 second.
        Invoke("DesertLevel7", 1.5f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _DesertLevel8()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        Invoke("DesertLevel8", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _DesertLevel9()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        Invoke("DesertLevel9", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _DesertLevel10()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionDesert.SetActive(false);
        Invoke("DesertLevel10", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    /// <summary>
    /// Loaders use indices from the Build Settings scene list. Desert level n loads index n + 1, so
    /// levels 1 to 10 map to indices 2 to 11.
    /// </summary>
    private void DesertLevel1()
    {
        SceneManager.LoadScene(2);
        
    }
    private void DesertLevel2()
    {
        SceneManager.LoadScene(3);
    }
    private void DesertLevel3()
    {
        SceneManager.LoadScene(4);
    }
    private void DesertLevel4()
    {
        SceneManager.LoadScene(5);
    }
    private void DesertLevel5()
    {
        SceneManager.LoadScene(6);
    }
    private void DesertLevel6()
    {
        SceneManager.LoadScene(7);
    }
    private void DesertLevel7()
    {
        SceneManager.LoadScene(8);
    }
    private void DesertLevel8()
    {
        SceneManager.LoadScene(9);
    }
    private void DesertLevel9()
    {
        SceneManager.LoadScene(10);
    }
    private void DesertLevel10()
    {
        SceneManager.LoadScene(11);
    }
    /// <summary>
    /// Mountain buttons follow the desert pattern but hide the mountain grid.
    /// </summary>
    public void _MountainLevel1()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel1", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _MountainLevel2()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel2", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _MountainLevel3()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel3", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _MountainLevel4()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel4", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _MountainLevel5()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel5", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _MountainLevel6()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel6", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _MountainLevel7()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel7", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _MountainLevel8()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel8", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _MountainLevel9()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel9", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    public void _MountainLevel10()
    {
        GetComponent<AudioSource>().PlayOneShot(ButtonSound, 1f);
        LevelSelectionMountain.SetActive(false);
        Invoke("MountainLevel10", 1f);
        Loading.SetActive(true);
        ads = true;
        if (ads == true)
        {
            adsmanager.heyzapAdmobInterstial();
            ads = false;
        }
    }
    /// <summary>
    /// Mountain level n loads build index n + 11, so levels 1 to 10 map to indices 12 to 21.
    /// </summary>
    private void MountainLevel1()
    {
        SceneManager.LoadScene(12);
    }
    private void MountainLevel2()
    {
        SceneManager.LoadScene(13);
    }
    private void MountainLevel3()
    {
        SceneManager.LoadScene(14);
    }
    private void MountainLevel4()
    {
        SceneManager.LoadScene(15);
    }
    private void MountainLevel5()
    {
        SceneManager.LoadScene(16);
    }
    private void MountainLevel6()
    {
        SceneManager.LoadScene(17);
    }
    private void MountainLevel7()
    {
        SceneManager.LoadScene(18);
    }
    private void MountainLevel8()
    {
        SceneManager.LoadScene(19);
    }
    private void MountainLevel9()
    {
        SceneManager.LoadScene(20);
    }
    private void MountainLevel10()
    {
        SceneManager.LoadScene(21);
    }
}
