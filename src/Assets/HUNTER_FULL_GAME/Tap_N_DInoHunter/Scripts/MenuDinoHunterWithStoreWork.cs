/*
 * Runs the main menu scene of a hunting game: a timed splash screen, a weapon store, a shop that
 * trades cash, coins and energy, and level selection, all by switching Inspector-assigned
 * GameObjects on and off. Every lasting value lives in PlayerPrefs: cash under "buget", coins
 * under "coin", energy under "Energy", the equipped gun as 1–8 under "Gun", plus one unlock flag
 * per weapon, XP and per-series mission counters. The static cash, coin and energy fields mirror
 * those keys so that OnGUI can draw them. Start seeds first-run values, restores the store from
 * the keys and schedules loading after 8 seconds, while Update rebuilds the level panel and
 * category locks from PlayerPrefs every frame. Button handlers change the keys, and the Hunt_
 * methods check the gun and energy before showing the loading overlay and loading a scene by build
 * index 8 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class MenuDinoHunterWithStoreWork : MonoBehaviour {
	/// <summary>
	/// Four tutorial prompts, shown one at a time while the "Tutorial" key is below 1: index 0
	/// after the splash, 1 when the weapon store opens, 2 when the sniper category opens and 3 when
	/// the first sniper is selected. Equipping that sniper sets the key to 1, and from then on
	/// Update hides all four every frame.
	/// </summary>
	public GameObject[]Tutorial;
	/// <summary>
	/// soundon and soundoff are the two faces of one toggle. The handler named after the visible
	/// face activates the other face and sets AudioListener.volume to match.
	/// </summary>
	public GameObject Menu,soundon,soundoff;
	/// <summary>
	/// Click sound played by almost every handler through GetComponent&lt;AudioSource&gt;(), so
	/// this GameObject needs an AudioSource component.
	/// </summary>
	public AudioClip audio;
	/// <summary>
	/// OnGUI uses customStyles[1] for the cash label and customStyles[2] for the coin label, so the
	/// skin needs at least three custom styles.
	/// </summary>
	public GUISkin guiskin;
    /// <summary>
    /// Build index of the active scene, read once at the end of Start.
    /// </summary>
    int index;
	/// <summary>
	/// In-memory coin count, written back to the "coin" key after every change. Being static, it
	/// belongs to the class rather than to one instance and keeps its value across scene loads.
	/// </summary>
	public static int coinamount;  // to count the amoount of coins
	public static int savecash = 0;
	public static int savecoin = 0;
	public static int LevelCounter=0;
	/// <summary>
	/// Bar whose fillAmount shows energy from 0 to 1. Unity clamps fillAmount to that range, and
	/// this clamp is what caps the energy purchases further down.
	/// </summary>
	public Image Energy;
	/// <summary>
	/// Static copy of the energy value, kept equal to the "Energy" key by Start and by the energy
	/// purchases. The Hunt_ methods subtract from it and write the result back to the key.
	/// </summary>
	public static float EnergyAmount;
	/// <summary>
	/// Per-weapon "equipped" badges, indexed by the saved gun number minus one: M4 0, MP5 1, AK47
	/// 2, the three snipers 3–5 and the two shotguns 6–7. equip_button, BuyNow, Guns and
	/// GunEquipped all use the same order.
	/// </summary>
	public GameObject[] equipped_button;
	/// <summary>
	/// Per-weapon "equip" buttons. For any one weapon, the selection handlers show at most one of
	/// equip_button[i] and equipped_button[i], and neither while the weapon is still locked.
	/// </summary>
	public GameObject[] equip_button;
	public GameObject backtoMenu;
	/// <summary>
	/// Root panel of the weapon store. AssualtRifles, ShotGuns and Snipers are its three category
	/// panels, and opening one of them hides the category page.
	/// </summary>
	public GameObject WeaponInventory;
	public GameObject AssualtRifles;
	public GameObject ShotGuns;
	public GameObject Snipers;
	/// <summary>
	/// Lower bar of the store's category page. It is hidden while a category list is open and shown
	/// again by BackWeaponInventory and Guns_store_button.
	/// </summary>
	public GameObject WeaponSystemLowerBar;
	/// <summary>
	/// Detail panels for the eight weapons, in gun-number order. Each selection handler toggles
	/// only the panels of its own category.
	/// </summary>
	public GameObject[] Guns;
	/// <summary>
	/// Weapon showcases on the begin-hunt page. PlayButton shows only GunEquipped[Gun−1].
	/// </summary>
	public GameObject[] GunEquipped;
	/// <summary>
	/// Buy Now buttons. A weapon's button is hidden for good once its unlock key is 1, either at
	/// Start or right after a successful purchase.
	/// </summary>
	public GameObject[] BuyNow;
	/// <summary>
	/// These three shop messages are always hidden together by notEnoughoff, 2 seconds after a
	/// failed purchase.
	/// </summary>
	public GameObject NotEnoughCash;
	public GameObject NotEnoughResources;
	public GameObject EnergyFull;
	/// <summary>
	/// The eight equip flags are set so that only one is true, both by each Equipped_ handler and
	/// by Start when the saved gun matches an unlocked weapon. When no gun is saved, all eight stay
	/// at their previous values.
	/// </summary>
	public static bool equipM4;
	public static bool equipMP5;
	public static bool equipAk47;
	public static bool equipsniper1;
	public static bool equipsniper2;
	public static bool equipsniper3;
	public static bool equipshotgun1;
	public static bool equipshotgun2;
	int counterEnergybar;
	/// <summary>
	/// weaponselectiontexture is the background of a category list and is hidden once a single
	/// weapon is picked. weaponcategorytexture is the background of the category page.
	/// </summary>
	public GameObject weaponselectiontexture;
	public GameObject weaponcategorytexture;
	/// <summary>
	/// Message on the begin-hunt page when the "Gun" key holds none of 1–8. The Equipped_ handlers
	/// and backto_menufromBeginhunt hide it.
	/// </summary>
	public GameObject noweaponequipped;
	/// <summary>
	/// Shop panel for cash, coin and energy bundles. Buy_AmountAndEnergy opens it and cross_Button
	/// closes it.
	/// </summary>
	public GameObject StoreForAmountAndEnergy;
	/// <summary>
	/// Begin-hunt page between the main menu and level selection.
	/// </summary>
	public GameObject BeginHuntToNext;
	/// <summary>
	/// Twenty-one level panels. Update shows one of them for each 100-point XP band.
	/// </summary>
	public GameObject[] Levels;
	/// <summary>
	/// Series description boxes: index 0 bonus, 1 rifles, 2 shotguns, 3 snipers.
	/// </summary>
	public GameObject[] LevelsDescriptionBoxObject;
	public static int Xp;
	/// <summary>
	/// Purchase particle effect. Every successful purchase turns it on, and particalsoff turns it
	/// off 3 seconds later.
	/// </summary>
	public GameObject particals;
	public GameObject levelselection;
	/// <summary>
	/// Each series array holds one box per value of its mission counter: 8 for snipers, 4 for
	/// shotguns, 5 for rifles and 4 for bonus. A series handler shows the box at the saved counter
	/// and hides the rest.
	/// </summary>
	public GameObject[] SnipersLevelsBoxes;
	public GameObject[] ShotgunLevelsBoxes;
	public GameObject[] RiflesLevelsBoxes;
	public GameObject[] BonusLevelsBoxes;
	/// <summary>
	/// Lock overlays. Start and the series handlers use index 0 for shotguns, 1 for snipers and 2
	/// for rifles. Update also hides index 3 (shotguns), 4 (snipers) and 5 (rifles) once a weapon
	/// of that kind is unlocked, so the array needs at least six entries.
	/// </summary>
	public GameObject[] Locked;
	bool bonusseries;
	bool rifleseries;
	bool sniperseries;
	bool shotgunseries;
	/// <summary>
	/// EquippedWeaponToplay and EnergyRequired are the two popups a Hunt_ method can show.
	/// EquippedWeaponfirst hides both 2 seconds later.
	/// </summary>
	public GameObject EquippedWeaponToplay;
	public GameObject EnergyRequired;
	/// <summary>
	/// Top and bottom menu bars, revealed by loading when the splash ends. Quit_button hides the
	/// top bar while the quit dialog is open.
	/// </summary>
	public GameObject upperBarMenu;
	public GameObject lowerBarMenu;
	/// <summary>
	/// Overlay used both as the start-up splash and as the loading screen before a level scene
	/// loads.
	/// </summary>
	public GameObject Loading;
	/// <summary>
	/// True while the menu is usable, and the only gate on the OnGUI cash and coin labels. loading
	/// and No_quit set it; Quit_button and load clear it.
	/// </summary>
	bool loadingoff;
	/// <summary>
	/// Quit confirmation dialog, handled by yes_quit and No_quit.
	/// </summary>
	public GameObject quit;



	/// <summary>
	/// In-memory cash, written back to the "buget" key after every change. It is static like
	/// coinamount.
	/// </summary>
	public static int cashamount = 0;    // to count the amoount of cash

    //At start of the game the Loading logo appears. This function helps to show thefull screen logos/ Brand logos and make sure that the player can only
    //access the Menu and game functions when the brand name is completely shown.
    void Start () {
        // Resets the time scale to 1 whatever value it had before. Invoke runs on scaled time, so
        // a scale of 0 would stop the 8-second splash timer below.
        Time.timeScale = 1;
		// All tutorial prompts start hidden. loading reveals prompt 0 later if the tutorial is
		// unfinished.
		Tutorial [0].SetActive (false);
		Tutorial [1].SetActive (false);
		Tutorial [2].SetActive (false);
		Tutorial [3].SetActive (false);
		// Only the splash is active at first. loadingoff is false, so OnGUI draws no counters
		// until loading runs.
		Loading.SetActive (true);
		loadingoff = false;
		upperBarMenu.SetActive (false);
		lowerBarMenu.SetActive (false);
		quit.SetActive (false);
		EquippedWeaponToplay.SetActive (false);
		EnergyRequired.SetActive (false);
		EnergyFull.SetActive (false);
		levelselection.SetActive (false);
		particals.SetActive (false);
		NotEnoughCash.SetActive (false);
		NotEnoughResources.SetActive (false);
		BeginHuntToNext.SetActive (false);
		StoreForAmountAndEnergy.SetActive (false);
		noweaponequipped.SetActive (false);
		// The three series lock overlays start hidden. Rifles_Series, Shotgun_Series and
		// Sniper_Series show one of them when that series has no unlocked weapon.
		Locked [0].SetActive (false);
		Locked [1].SetActive (false);
		Locked [2].SetActive (false);
		// Schedules loading 8 seconds of scaled time later. Until then only the splash is active.
		Invoke ("loading", 8f);
		// First-run seeding. PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install
		// "Amount100" is not 1: cash is set to 100 and saved, then the marker is set so that later
		// launches skip this block.
		if (PlayerPrefs.GetInt ("Amount100") != 1) {
			cashamount = 100;
			PlayerPrefs.SetInt ("buget", cashamount);
			PlayerPrefs.Save ();
			PlayerPrefs.SetInt ("Amount100", 1);
			PlayerPrefs.Save ();

		}

		// Runs on every launch, including the first, where it reads back the 100 just written.
		if (PlayerPrefs.GetInt ("Amount100") == 1) {
			cashamount = PlayerPrefs.GetInt ("buget");
		}

		// Same seeding for coins: 5 coins on the first run, marked by "coinAmount5".
		if (PlayerPrefs.GetInt ("coinAmount5") != 1) {
			coinamount = 5;
			PlayerPrefs.SetInt ("coin", coinamount);
			PlayerPrefs.Save ();
			PlayerPrefs.SetInt ("coinAmount5", 1);
			PlayerPrefs.Save ();

		}

		// Loads the saved coin count on every launch.
		if (PlayerPrefs.GetInt ("coinAmount5") == 1) {
			coinamount = PlayerPrefs.GetInt ("coin");
		}
		// On the first run, energy starts full at 1.0 and "EnergyFillFirstTime" marks it as done.
		if (PlayerPrefs.GetInt ("EnergyFillFirstTime") != 1) {
			Energy.fillAmount = 1f;
			EnergyAmount = Energy.fillAmount;
			PlayerPrefs.SetFloat ("Energy", EnergyAmount);
			PlayerPrefs.Save ();
			PlayerPrefs.SetInt ("EnergyFillFirstTime", 1);
			PlayerPrefs.Save ();

		}
		// Restores the saved energy to both the bar and the static copy. The value is read back
		// from the Image, so the key is re-saved as fillAmount clamped it, within 0–1.
		if (PlayerPrefs.GetInt ("EnergyFillFirstTime") == 1) {
			Energy.fillAmount = PlayerPrefs.GetFloat ("Energy");
			EnergyAmount = Energy.fillAmount;
			PlayerPrefs.SetFloat ("Energy", EnergyAmount);
			PlayerPrefs.Save ();
		}

        //Unlocking Equipping section
        //Shows the unlocked and equipped weapons from their registry entries.
        if (PlayerPrefs.GetInt ("unlockM4") == 1) {
			// An unlocked M4 loses its Buy Now button. If it is also the saved gun (1), every
			// equip button is hidden, only equipped_button[0] is shown and equipM4 becomes the
			// only true flag.
			BuyNow [0].SetActive (false);
			if (PlayerPrefs.GetInt ("Gun") == 1) {
				equip_button [0].SetActive (false);
				equip_button [1].SetActive (false);
				equip_button [2].SetActive (false);
				equip_button [3].SetActive (false);
				equip_button [4].SetActive (false);
				equip_button [5].SetActive (false);
				equip_button [6].SetActive (false);
				equip_button [7].SetActive (false);
				equipped_button [0].SetActive (true);
				equipped_button [1].SetActive (false);
				equipped_button [2].SetActive (false);
				equipped_button [3].SetActive (false);
				equipped_button [4].SetActive (false);
				equipped_button [5].SetActive (false);
				equipped_button [6].SetActive (false);
				equipped_button [7].SetActive (false);
				equipshotgun2 = false;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipM4 = true;
		
			}
		}
		// Same restore for the MP5, matched by Gun 2 at index 1. Each of the eight blocks tests a
		// different "Gun" value, so at most one of them rewrites the buttons and flags.
		if (PlayerPrefs.GetInt ("unlockMP5") == 1) {
			BuyNow [1].SetActive (false);
			if (PlayerPrefs.GetInt ("Gun") == 2) {
				equip_button [0].SetActive (false);
				equip_button [1].SetActive (false);
				equip_button [2].SetActive (false);
				equip_button [3].SetActive (false);
				equip_button [4].SetActive (false);
				equip_button [5].SetActive (false);
				equip_button [6].SetActive (false);
				equip_button [7].SetActive (false);
				equipped_button [0].SetActive (false);
				equipped_button [1].SetActive (true);
				equipped_button [2].SetActive (false);
				equipped_button [3].SetActive (false);
				equipped_button [4].SetActive (false);
				equipped_button [5].SetActive (false);
				equipped_button [6].SetActive (false);
				equipped_button [7].SetActive (false);
				equipshotgun2 = false;
				equipAk47 = false;
				equipMP5 = true;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipM4 = false;
		
			}
		}
		// AK47 restore: Gun 3, index 2.
		if (PlayerPrefs.GetInt ("unlockAk47") == 1) {
			BuyNow [2].SetActive (false);
			if (PlayerPrefs.GetInt ("Gun") == 3) {
				equip_button [0].SetActive (false);
				equip_button [1].SetActive (false);
				equip_button [2].SetActive (false);
				equip_button [3].SetActive (false);
				equip_button [4].SetActive (false);
				equip_button [5].SetActive (false);
				equip_button [6].SetActive (false);
				equip_button [7].SetActive (false);
				equipped_button [0].SetActive (false);
				equipped_button [1].SetActive (false);
				equipped_button [2].SetActive (true);
				equipped_button [3].SetActive (false);
				equipped_button [4].SetActive (false);
				equipped_button [5].SetActive (false);
				equipped_button [6].SetActive (false);
				equipped_button [7].SetActive (false);
				equipshotgun2 = false;
				equipAk47 = true;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipM4 = false;
			}
		}
		// First sniper restore: Gun 4, index 3.
		if (PlayerPrefs.GetInt ("unlocksniper1") == 1) {
			BuyNow [3].SetActive (false);
			if (PlayerPrefs.GetInt ("Gun") == 4) {
				equip_button [0].SetActive (false);
				equip_button [1].SetActive (false);
				equip_button [2].SetActive (false);
				equip_button [3].SetActive (false);
				equip_button [4].SetActive (false);
				equip_button [5].SetActive (false);
				equip_button [6].SetActive (false);
				equip_button [7].SetActive (false);
				equipped_button [0].SetActive (false);
				equipped_button [1].SetActive (false);
				equipped_button [2].SetActive (false);
				equipped_button [3].SetActive (true);
				equipped_button [4].SetActive (false);
				equipped_button [5].SetActive (false);
				equipped_button [6].SetActive (false);
				equipped_button [7].SetActive (false);
				equipshotgun2 = false;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = true;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipM4 = false;
			}
		}
		// Second sniper restore: Gun 5, index 4.
		if (PlayerPrefs.GetInt ("unlocksniper2") == 1) {
			BuyNow [4].SetActive (false);
			if (PlayerPrefs.GetInt ("Gun") == 5) {
				equip_button [0].SetActive (false);
				equip_button [1].SetActive (false);
				equip_button [2].SetActive (false);
				equip_button [3].SetActive (false);
				equip_button [4].SetActive (false);
				equip_button [5].SetActive (false);
				equip_button [6].SetActive (false);
				equip_button [7].SetActive (false);
				equipped_button [0].SetActive (false);
				equipped_button [1].SetActive (false);
				equipped_button [2].SetActive (false);
				equipped_button [3].SetActive (false);
				equipped_button [4].SetActive (true);
				equipped_button [5].SetActive (false);
				equipped_button [6].SetActive (false);
				equipped_button [7].SetActive (false);
				equipshotgun2 = false;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = true;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipM4 = false;
			}
		}
		// Third sniper restore: Gun 6, index 5.
		if (PlayerPrefs.GetInt ("unlocksniper3") == 1) {
			BuyNow [5].SetActive (false);
			if (PlayerPrefs.GetInt ("Gun") == 6) {
				equip_button [0].SetActive (false);
				equip_button [1].SetActive (false);
				equip_button [2].SetActive (false);
				equip_button [3].SetActive (false);
				equip_button [4].SetActive (false);
				equip_button [5].SetActive (false);
				equip_button [6].SetActive (false);
				equip_button [7].SetActive (false);
				equipped_button [0].SetActive (false);
				equipped_button [1].SetActive (false);
				equipped_button [2].SetActive (false);
				equipped_button [3].SetActive (false);
				equipped_button [4].SetActive (false);
				equipped_button [5].SetActive (true);
				equipped_button [6].SetActive (false);
				equipped_button [7].SetActive (false);
				equipshotgun2 = false;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = true;
				equipshotgun1 = false;
				equipM4 = false;
			}
		}
		// First shotgun restore: Gun 7, index 6.
		if (PlayerPrefs.GetInt ("unlockshotgun1") == 1) {
			BuyNow [6].SetActive (false);
			if (PlayerPrefs.GetInt ("Gun") == 7) {
				equip_button [0].SetActive (false);
				equip_button [1].SetActive (false);
				equip_button [2].SetActive (false);
				equip_button [3].SetActive (false);
				equip_button [4].SetActive (false);
				equip_button [5].SetActive (false);
				equip_button [6].SetActive (false);
				equip_button [7].SetActive (false);
				equipped_button [0].SetActive (false);
				equipped_button [1].SetActive (false);
				equipped_button [2].SetActive (false);
				equipped_button [3].SetActive (false);
				equipped_button [4].SetActive (false);
				equipped_button [5].SetActive (false);
				equipped_button [6].SetActive (true);
				equipped_button [7].SetActive (false);
				equipshotgun2 = false;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = true;
				equipM4 = false;
				
			}
		}
		// Second shotgun restore: Gun 8, index 7.
		if (PlayerPrefs.GetInt ("unlockshotgun2") == 1) {
			BuyNow [7].SetActive (false);
			if (PlayerPrefs.GetInt ("Gun") == 8) {
				equip_button [0].SetActive (false);
				equip_button [1].SetActive (false);
				equip_button [2].SetActive (false);
				equip_button [3].SetActive (false);
				equip_button [4].SetActive (false);
				equip_button [5].SetActive (false);
				equip_button [6].SetActive (false);
				equip_button [7].SetActive (false);
				equipped_button [0].SetActive (false);
				equipped_button [1].SetActive (false);
				equipped_button [2].SetActive (false);
				equipped_button [3].SetActive (false);
				equipped_button [4].SetActive (false);
				equipped_button [5].SetActive (false);
				equipped_button [6].SetActive (false);
				equipped_button [7].SetActive (true);
				equipshotgun2 = true;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipM4 = false;
			}
		}
       
        //To decide which part of the weapon store functions to show or hide during the initial Loading part 
		weaponselectiontexture.SetActive (false);
		// Hides the M4 equip pair no matter what the restore above chose. M4_button recomputes
		// that pair from PlayerPrefs whenever the M4 is selected, just as each selection handler
		// does for its own weapon.
		equipped_button [0].SetActive (false);	
		equip_button [0].SetActive (false);
		// The sound toggle always starts showing its "on" face. AudioListener.volume is not set
		// here.
		soundon.SetActive (true);
		soundoff.SetActive (false);
		Menu.SetActive (false);
		WeaponInventory.SetActive (false);
		AssualtRifles.SetActive (false);
		ShotGuns.SetActive (false);
		Snipers.SetActive (false);
		// All eight weapon panels start closed. A selection handler opens one of them later.
		WeaponSystemLowerBar.SetActive (true);
		Guns[0].SetActive (false);
		Guns[1].SetActive (false);
		Guns[2].SetActive (false);
		Guns[3].SetActive (false);
		Guns[4].SetActive (false);
		Guns[5].SetActive (false);
		Guns[6].SetActive (false);
		Guns[7].SetActive (false);



       index=SceneManager.GetActiveScene().buildIndex;
       // Reloads both counters from PlayerPrefs as the last step, so the in-memory values match
       // the stored ones whichever seeding branch ran.
       cashamount = PlayerPrefs.GetInt ("buget");
       coinamount = PlayerPrefs.GetInt ("coin");
       


    }



	/// <summary>
	/// Runs every frame and rebuilds the level panel and category locks from PlayerPrefs. A change
	/// to "XP" or to an unlock key therefore shows on the next frame without any refresh call.
	/// </summary>
	void Update(){
		// Once the tutorial is marked done, all prompts are forced off every frame, which
		// overrides any handler that might show one.
		if (PlayerPrefs.GetInt ("Tutorial") == 1) {
			Tutorial [0].SetActive (false);
			Tutorial [1].SetActive (false);
			Tutorial [2].SetActive (false);
			Tutorial [3].SetActive (false);
		}
		//Levels appearance acording to the level completed
		//this helps to decide which level will be enabled to be played and a starting point
		//XP decides the difficulty level. As XP stands for Experience. 
		//The more the experience ie. XP value, the higher is the level that the player will get to play.
		if (PlayerPrefs.GetInt ("XP") <= 0) {
			// XP is read in bands of 100, with the upper bound included. 0 or less shows
			// Levels[0], 1–100 shows Levels[1], 101–200 shows Levels[2], and so on. For example,
			// XP 250 falls in 201–300 and shows Levels[3]. Each band turns one panel on and the
			// other twenty off.
			Levels [0].SetActive (true);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} 
		// The bands do not overlap, and together they cover every integer, so exactly one of these
		// twenty-one tests matches any XP value.
		if (PlayerPrefs.GetInt ("XP") > 0 && PlayerPrefs.GetInt ("XP") <= 100) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (true);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		}if (PlayerPrefs.GetInt ("XP") > 100 && PlayerPrefs.GetInt ("XP") <= 200) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (true);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 200 && PlayerPrefs.GetInt ("XP") <= 300) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (true);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 300 && PlayerPrefs.GetInt ("XP") <= 400) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (true);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 400 && PlayerPrefs.GetInt ("XP") <= 500) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (true);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 500 && PlayerPrefs.GetInt ("XP") <= 600) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (true);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 600 && PlayerPrefs.GetInt ("XP") <= 700) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (true);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 700 && PlayerPrefs.GetInt ("XP") <= 800) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (true);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 800 && PlayerPrefs.GetInt ("XP") <= 900) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (true);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 900 && PlayerPrefs.GetInt ("XP") <= 1000) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (true);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1000 && PlayerPrefs.GetInt ("XP") <= 1100) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (true);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1100 && PlayerPrefs.GetInt ("XP") <= 1200) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (true);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1200 && PlayerPrefs.GetInt ("XP") <= 1300) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (true);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1300 && PlayerPrefs.GetInt ("XP") <= 1400) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (true);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1400 && PlayerPrefs.GetInt ("XP") <= 1500) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (true);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1500 && PlayerPrefs.GetInt ("XP") <= 1600) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (true);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1600 && PlayerPrefs.GetInt ("XP") <= 1700) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (true);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1700 && PlayerPrefs.GetInt ("XP") <= 1800) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (true);
			Levels [19].SetActive (false);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1800 && PlayerPrefs.GetInt ("XP") <= 1900) {
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (true);
			Levels [20].SetActive (false);

		} if (PlayerPrefs.GetInt ("XP") > 1900) {
			// Any XP above 1900, for example 5000, stays on the last panel, Levels[20]. No band
			// lies beyond it.
			Levels [0].SetActive (false);
			Levels [1].SetActive (false);
			Levels [2].SetActive (false);
			Levels [3].SetActive (false);
			Levels [4].SetActive (false);
			Levels [5].SetActive (false);
			Levels [6].SetActive (false);
			Levels [7].SetActive (false);
			Levels [8].SetActive (false);
			Levels [9].SetActive (false);
			Levels [10].SetActive (false);
			Levels [11].SetActive (false);
			Levels [12].SetActive (false);
			Levels [13].SetActive (false);
			Levels [14].SetActive (false);
			Levels [15].SetActive (false);
			Levels [16].SetActive (false);
			Levels [17].SetActive (false);
			Levels [18].SetActive (false);
			Levels [19].SetActive (false);
			Levels [20].SetActive (true);

		}



// only if 1 weapon of the category is present then that category becomes available. For example, M4-Rifle is available then rifle category will be available in the Levelselection page.
		if (PlayerPrefs.GetInt ("unlockMP5") == 1 || PlayerPrefs.GetInt ("unlockM4") == 1 || PlayerPrefs.GetInt ("unlockAk47") == 1) {
			// Owning any rifle hides both rifle overlays, indices 5 and 2. Nothing in Update shows
			// them again, so a category stays open once unlocked.
			Locked [5].SetActive (false);
			Locked [2].SetActive (false);
		}

		// Owning any sniper hides both sniper overlays, indices 4 and 1.
		if (PlayerPrefs.GetInt ("unlocksniper1") == 1 || PlayerPrefs.GetInt ("unlocksniper2") == 1 || PlayerPrefs.GetInt ("unlocksniper3") == 1) {
			Locked [4].SetActive (false);
			Locked [1].SetActive (false);
		}
		// Owning either shotgun hides both shotgun overlays, indices 3 and 0.
		if (PlayerPrefs.GetInt ("unlockshotgun1") == 1 || PlayerPrefs.GetInt ("unlockshotgun2") == 1) {
			Locked [3].SetActive (false);
			Locked [0].SetActive (false);
		}
	}

	

	/// <summary>
	/// Immediate-mode GUI that Unity calls on every GUI event. It draws only while loadingoff is
	/// true, so the counters disappear during the splash, the quit dialog and level loading.
	/// </summary>
	void OnGUI(){
		if (loadingoff == true) {
			// Label rectangles are fractions of the screen size, so they scale with resolution. On
			// a 1920×1080 screen the cash label starts near x 941, y 59, and the coin label near x
			// 1286.
			GUI.Label (new Rect (Screen.width * 0.49f, Screen.height * 0.055f, Screen.width * 0.3f, Screen.height * 0.2f), " " + cashamount.ToString (), guiskin.customStyles [1]);//to print the cash value
			GUI.Label (new Rect (Screen.width * 0.67f, Screen.height * 0.055f, Screen.width * 0.3f, Screen.height * 0.2f), " " + coinamount.ToString (), guiskin.customStyles [2]); // to print the coin value
		}
	}

	void loading(){//after the splash screen the menu and other top and bottom bars arise from here
		// Ends the splash: shows the menu and both bars, and sets loadingoff so OnGUI starts
		// drawing cash and coins.
		Loading.SetActive (false);
		
		Menu.SetActive (true);
		loadingoff = true;
		upperBarMenu.SetActive (true);
		lowerBarMenu.SetActive (true);
		// Tutorial prompt 0 appears only while the saved "Tutorial" value is below 1, which is the
		// case on a fresh install. Otherwise all four prompts stay hidden.
		if (PlayerPrefs.GetInt ("Tutorial") < 1) {
			Tutorial [0].SetActive (true);
			Tutorial [1].SetActive (false);
			Tutorial [2].SetActive (false);
			Tutorial [3].SetActive (false);
		} else {
			Tutorial [0].SetActive (false);
			Tutorial [1].SetActive (false);
			Tutorial [2].SetActive (false);
			Tutorial [3].SetActive (false);
		}
	}

	/// <summary>
	/// Opens the begin-hunt page and shows only the showcase for the saved gun, GunEquipped[Gun−1].
	/// For example, Gun 4 (the first sniper) activates GunEquipped[3]. The eight tests read the key
	/// separately, and only one of them can match.
	/// </summary>
	public void PlayButton(){
		GetComponent<AudioSource>().PlayOneShot(audio, 1);
			BeginHuntToNext.SetActive (true);
			WeaponInventory.SetActive (false);
			Menu.SetActive (false);
       		if(PlayerPrefs.GetInt("Gun")==1)
       		{
       			//if the M4 gun has equipped status then show this gun only on the beginhunt page. It will show the weapon with idle animation.
       			
       			GunEquipped[0].SetActive(true);
       			GunEquipped[1].SetActive(false);
       			GunEquipped[2].SetActive(false);
				GunEquipped[3].SetActive(false);
				GunEquipped[4].SetActive(false);
				GunEquipped[5].SetActive(false);
				GunEquipped[6].SetActive(false);
				GunEquipped[7].SetActive(false);
       		}
       		if(PlayerPrefs.GetInt("Gun")==2)
       		{
       			//if the MP5 gun has equipped status then show this gun only on the beginhunt page. It will show the weapon with idle animation.
       			GunEquipped[1].SetActive(true);
       			GunEquipped[0].SetActive(false);
       			GunEquipped[2].SetActive(false);
				GunEquipped[3].SetActive(false);
				GunEquipped[4].SetActive(false);
				GunEquipped[5].SetActive(false);
				GunEquipped[6].SetActive(false);
				GunEquipped[7].SetActive(false);

       		}
       		if(PlayerPrefs.GetInt("Gun")==3)
       		{
       			//if the AK47 gun has equipped status then show this gun only on the beginhunt page. It will show the weapon with idle animation.
       			GunEquipped[2].SetActive(true);
       			GunEquipped[1].SetActive(false);
       			GunEquipped[0].SetActive(false);
				GunEquipped[3].SetActive(false);
				GunEquipped[4].SetActive(false);
				GunEquipped[5].SetActive(false);
				GunEquipped[6].SetActive(false);
				GunEquipped[7].SetActive(false);

       		}
       		if(PlayerPrefs.GetInt("Gun")==4)
       		{
//if the sniper1 gun has equipped status then show this gun only on the beginhunt page. It will show the weapon with idle animation.
       			GunEquipped[3].SetActive(true);
       			GunEquipped[1].SetActive(false);
       			GunEquipped[2].SetActive(false);
				GunEquipped[0].SetActive(false);
				GunEquipped[4].SetActive(false);
				GunEquipped[5].SetActive(false);
				GunEquipped[6].SetActive(false);
				GunEquipped[7].SetActive(false);

       		}
       		if(PlayerPrefs.GetInt("Gun")==5)
       		{
//if the sniper2 gun has equipped status then show this gun only on the beginhunt page. It will show the weapon with idle animation.
       			GunEquipped[4].SetActive(true);
       			GunEquipped[1].SetActive(false);
       			GunEquipped[2].SetActive(false);
				GunEquipped[3].SetActive(false);
				GunEquipped[0].SetActive(false);
				GunEquipped[5].SetActive(false);
				GunEquipped[6].SetActive(false);
				GunEquipped[7].SetActive(false);

       		}
       		if(PlayerPrefs.GetInt("Gun")==6)
       		{
       			//if the sniper3 gun has equipped status then show this gun only on the beginhunt page. It will show the weapon with idle animation.
       			GunEquipped[5].SetActive(true);
       			GunEquipped[1].SetActive(false);
       			GunEquipped[2].SetActive(false);
				GunEquipped[3].SetActive(false);
				GunEquipped[4].SetActive(false);
				GunEquipped[0].SetActive(false);
				GunEquipped[6].SetActive(false);
				GunEquipped[7].SetActive(false);

       		}
       		if(PlayerPrefs.GetInt("Gun")==7)
       		{
       			//if the shotgun1 gun has equipped status then show this gun only on the beginhunt page. It will show the weapon with idle animation.
       			GunEquipped[6].SetActive(true);
       			GunEquipped[1].SetActive(false);
       			GunEquipped[2].SetActive(false);
				GunEquipped[3].SetActive(false);
				GunEquipped[4].SetActive(false);
				GunEquipped[5].SetActive(false);
				GunEquipped[0].SetActive(false);
				GunEquipped[7].SetActive(false);

       		}
       		if(PlayerPrefs.GetInt("Gun")==8)
       		{
//if the shotgun2 gun has equipped status then show this gun only on the beginhunt page. It will show the weapon with idle animation.
       			GunEquipped[7].SetActive(true);
       			GunEquipped[1].SetActive(false);
       			GunEquipped[2].SetActive(false);
				GunEquipped[3].SetActive(false);
				GunEquipped[4].SetActive(false);
				GunEquipped[5].SetActive(false);
				GunEquipped[6].SetActive(false);
				GunEquipped[0].SetActive(false);
       		}
       		// Reached when the saved value is outside 1–8, such as the 0 of a fresh install. The
       		// showcases are left as they were, and the no-weapon message stays up until an
       		// Equipped_ handler or backto_menufromBeginhunt hides it.
       		if(PlayerPrefs.GetInt("Gun")!=1&&PlayerPrefs.GetInt("Gun")!=2&&PlayerPrefs.GetInt("Gun")!=3&&PlayerPrefs.GetInt("Gun")!=4
       		   &&PlayerPrefs.GetInt("Gun")!=5&&PlayerPrefs.GetInt("Gun")!=6&&PlayerPrefs.GetInt("Gun")!=7&&PlayerPrefs.GetInt("Gun")!=8)
       		{	//if no weapon has are equipped, show this message to the player. You have to equip a weapon to play.
       			noweaponequipped.SetActive(true);
       		}
      
	}

	/// <summary>
	/// Moves from the begin-hunt page to level selection. The equipped gun is not checked here;
	/// each Hunt_ method checks it when a level is picked.
	/// </summary>
	public void Play_Button_Levelselection(){
		BeginHuntToNext.SetActive (false);
		levelselection.SetActive (true);
	}
	public void Quit_button()//Quit section by default is hidden. this function makes it visible.
	{
	quit.SetActive (true);
	upperBarMenu.SetActive (false);
	// Clearing loadingoff hides the OnGUI cash and coin labels while the dialog covers the top
	// bar.
	loadingoff=false;
	}
	public void yes_quit()//Close or Quit the Game.
	{
		// Application.Quit closes the player on platforms that support it and has no effect in the
		// Unity editor.
		Application.Quit ();
	}
	public void No_quit()//Hides the quit section again.
	{
		quit.SetActive(false);
		upperBarMenu.SetActive (true);
		// Restores the top bar and the counters that Quit_button hid.
		loadingoff=true;
	}

	/// <summary>
	/// Returns from level selection to the begin-hunt page and closes all four description boxes.
	/// Reopening level selection then shows none of them until a series button is pressed.
	/// </summary>
	public void backtolevelselection()
	{
		BeginHuntToNext.SetActive (true);
		levelselection.SetActive (false);
		LevelsDescriptionBoxObject[0].SetActive(false);
		LevelsDescriptionBoxObject[1].SetActive(false);
		LevelsDescriptionBoxObject[2].SetActive(false);
		LevelsDescriptionBoxObject[3].SetActive(false);

	}

	public void Guns_store_button()//hide all the submenus and scripts in the weapon store.
	{
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Resets the store to its category page: the category and weapon panels are closed, the
		// back-to-menu button and lower bar are visible, and the menu and begin-hunt pages are
		// hidden.
		AssualtRifles.SetActive (false);
		Snipers.SetActive (false);
		ShotGuns.SetActive (false);
		Guns[0].SetActive (false);
		Guns[1].SetActive (false);
		Guns[2].SetActive (false);
		Guns[3].SetActive (false);
		Guns[4].SetActive (false);
		Guns[5].SetActive (false);
		Guns[6].SetActive (false);
		Guns[7].SetActive (false);
		backtoMenu.SetActive (true);
		Menu.SetActive (false);
		WeaponSystemLowerBar.SetActive (true);
		weaponcategorytexture.SetActive(true);
		BeginHuntToNext.SetActive (false);
		WeaponInventory.SetActive (true);
		// Tutorial prompt 1 appears on each store visit until the tutorial is done. After that,
		// every visit hides all four prompts.
		if (PlayerPrefs.GetInt ("Tutorial") < 1) {
			Tutorial [0].SetActive (false);
			Tutorial [1].SetActive (true);
			Tutorial [2].SetActive (false);
			Tutorial [3].SetActive (false);
		} else {
			Tutorial [0].SetActive (false);
			Tutorial [1].SetActive (false);
			Tutorial [2].SetActive (false);
			Tutorial [3].SetActive (false);
		}
	}


	//if the sound is on and the player does not want sound then sound off function will be used to turn off sound
	public void sound_on(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		soundoff.SetActive (true);
		soundon.SetActive (false);
		// AudioListener.volume is global, so 0 mutes every audio source in the app. The setting is
		// not saved to PlayerPrefs.
		AudioListener.volume = 0;
	}

	//if the sound is off and the player wants the sound to be back on then the sound on function is used 
	public void sound_off(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		soundoff.SetActive (false);
		soundon.SetActive (true);
		// Volume 1 restores full listener volume and shows the "on" face again.
		AudioListener.volume = 1;
	}

	public void Rate_us(){
		// Only plays the click sound. No other action is taken.
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
	}

	//This function is used to go back to the menu from the weapon store.
	//back to menu from weaponinventory 
	public void backto_menufromWeapon(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		WeaponInventory.SetActive (false);
		// Returns from the store to the main menu. The store's inner panels keep their state until
		// Guns_store_button resets them.
		Menu.SetActive (true);

	}

	//This function is used to go back to the menu from the beginhunt Scene/page.
	//back to menu from beginhuntpage
	public void backto_menufromBeginhunt(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Clears the no-weapon message so that it is not still showing when the page opens again.
		// PlayButton re-evaluates it on every visit.
		noweaponequipped.SetActive(false);
		BeginHuntToNext.SetActive (false);
		Menu.SetActive (true);

	}

	public void ShotGunsStore()//show everything related to shotgun weapons and hide other sections of the weapon store
	{
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// The three category handlers differ only in which panel they activate. Each hides the
		// back-to-menu button and the lower bar, which leaves BackWeaponInventory as the way back
		// to the category page.
		weaponcategorytexture.SetActive(false);
		weaponselectiontexture.SetActive(true);
		backtoMenu.SetActive (false);
		AssualtRifles.SetActive (false);
		Snipers.SetActive (false);
		ShotGuns.SetActive (true);
		WeaponSystemLowerBar.SetActive (false);
	}

	public void SnipersStore()//show everything related to sniper weapons and hide other sections of the weapon store
	{
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		weaponcategorytexture.SetActive(false);
		weaponselectiontexture.SetActive(true);
		backtoMenu.SetActive (false);
		AssualtRifles.SetActive (false);
		Snipers.SetActive (true);
		ShotGuns.SetActive (false);
		WeaponSystemLowerBar.SetActive (false);
		// Tutorial prompt 2 appears when the sniper category opens during the tutorial. The
		// tutorial's path runs through snipers because the first sniper is the one weapon the 100
		// starting cash can buy.
		if (PlayerPrefs.GetInt ("Tutorial") < 1) {
			Tutorial [0].SetActive (false);
			Tutorial [1].SetActive (false);
			Tutorial [2].SetActive (true);
			Tutorial [3].SetActive (false);
		} else {
			Tutorial [0].SetActive (false);
			Tutorial [1].SetActive (false);
			Tutorial [2].SetActive (false);
			Tutorial [3].SetActive (false);
		}
	}
	//show everything related to Assault Rifle  weapons and hide other sections of the weapon store.
	public void AssualtRiflesStore()
	{
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		weaponcategorytexture.SetActive(false);
		weaponselectiontexture.SetActive(true);
		backtoMenu.SetActive (false);
		AssualtRifles.SetActive (true);
		Snipers.SetActive (false);
		ShotGuns.SetActive (false);
		WeaponSystemLowerBar.SetActive (false);
	}

	//This function is used to go back or return to the previous submenu or page in the weapon inventory.
	public void BackWeaponInventory(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Returns to the category page, closing all eight weapon panels and all three category
		// panels whichever one was open.
		weaponcategorytexture.SetActive(true);
		Guns [0].SetActive (false);
		Guns [1].SetActive (false);
		Guns [2].SetActive (false);
		Guns [3].SetActive (false);
		Guns [4].SetActive (false);
		Guns [5].SetActive (false);
		Guns [6].SetActive (false);
		Guns [7].SetActive (false);
		AssualtRifles.SetActive (false);
		Snipers.SetActive (false);
		ShotGuns.SetActive (false);
		WeaponSystemLowerBar.SetActive (true);
		backtoMenu.SetActive (true);
		weaponselectiontexture.SetActive (false);
	}

	//****************************Gun selection button starts from here *******************************//
	public void AK47_button(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Picking a weapon hides the category background. The AK47's equip pair (index 2) is then
		// set from its unlock flag and the saved gun: a locked weapon shows neither button and
		// keeps Buy Now, an unlocked weapon saved as Gun 3 shows the badge, and any other unlocked
		// state shows the Equip button.
		weaponselectiontexture.SetActive (false);
		if(PlayerPrefs.GetInt("unlockAk47") == 1)
        { //apply this only if the weapon is unlocked
        	if(PlayerPrefs.GetInt("Gun")==3)
        	{
        		//if the gun is already equipped then go to equipped status
        		equipped_button[2].SetActive (true);
			    equip_button [2].SetActive (false);
        	}
        	else
        	{	//if the gun is not equipped then set it to give the option of equipping the weapon from the weapon rack or rail
        		equip_button [2].SetActive (true);
			    equipped_button [2].SetActive (false);
        	}
        }
        else		
		{
			equipped_button [2].SetActive (false);
			equip_button [2].SetActive (false);
		}
		// Only the three rifle panels are toggled, so switching between rifles swaps the displayed
		// weapon. The other categories' panels were already closed by the category handlers.
		Guns [0].SetActive (false);
		Guns [1].SetActive (false);
		Guns [2].SetActive (true);
	}
	public void M4_button(){
		// Same rule for the M4, at index 0 with Gun 1.
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		weaponselectiontexture.SetActive (false);
		if(PlayerPrefs.GetInt("unlockM4") == 1)
        {
        	if ( PlayerPrefs.GetInt("Gun")==1)
        	{
        		equipped_button[0].SetActive (true);
			equip_button [0].SetActive (false);
        	}
        	else
        	{
        		equip_button [0].SetActive (true);
			    equipped_button [0].SetActive (false);
        	}
        }
        else		
		{
			equip_button [0].SetActive (false);
			equipped_button [0].SetActive (false);
		}
		Guns [0].SetActive (true);
		Guns [1].SetActive (false);
		Guns [2].SetActive (false);
	}
	public void M5_button(){
		// Same rule for the MP5, at index 1 with Gun 2.
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		weaponselectiontexture.SetActive (false);
		if(PlayerPrefs.GetInt("unlockMP5") == 1)
        {
        	if (PlayerPrefs.GetInt("Gun")==2)
        	{
        		equipped_button[1].SetActive (true);
			equip_button [1].SetActive (false);
        	}
        	else
        	{
        		equip_button [1].SetActive (true);
			equipped_button [1].SetActive (false);
        	}
        }
        else		
		{
			equip_button [1].SetActive (false);
			equipped_button [1].SetActive (false);
		}
		Guns [0].SetActive (false);
		Guns [1].SetActive (true);
		Guns [2].SetActive (false);
	}

	public void sniper1_button(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Tutorial prompt 3, the last one, appears when the first sniper is selected. It points
		// toward Equipped_Sniper1, which ends the tutorial.
		if (PlayerPrefs.GetInt ("Tutorial") < 1) {
			Tutorial [0].SetActive (false);
			Tutorial [1].SetActive (false);
			Tutorial [2].SetActive (false);
			Tutorial [3].SetActive (true);
		}else{
			Tutorial [0].SetActive (false);
			Tutorial [1].SetActive (false);
			Tutorial [2].SetActive (false);
			Tutorial [3].SetActive (false);
		}
		weaponselectiontexture.SetActive (false);
		// Equip pair for the first sniper, at index 3 with Gun 4. It follows the same locked,
		// equipped and unequipped rule as AK47_button.
		if(PlayerPrefs.GetInt("unlocksniper1") == 1)
        {
        	if ( PlayerPrefs.GetInt("Gun")==4)
        	{
        		equipped_button[3].SetActive (true);
			equip_button [3].SetActive (false);
        	}
        	else
        	{
        		equip_button [3].SetActive (true);
			equipped_button [3].SetActive (false);
        	}
        }
        else		
		{
			equip_button [3].SetActive (false);
			equipped_button [3].SetActive (false);
		}
		// Only the three sniper panels are toggled.
		Guns [3].SetActive (true);
		Guns [4].SetActive (false);
		Guns [5].SetActive (false);
	}
	public void sniper2_button(){
		// Same rule for the second sniper, at index 4 with Gun 5.
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		weaponselectiontexture.SetActive (false);
		if(PlayerPrefs.GetInt("unlocksniper2") == 1)
        {
        	if (PlayerPrefs.GetInt("Gun")==5)
			    {
			    		equipped_button[4].SetActive (true);
			    		equip_button [4].SetActive (false);
			    }
			    	else
			    {
			    		equip_button [4].SetActive (true);
					    equipped_button [4].SetActive (false);
			    }
        }
        else		
		{
			equip_button [4].SetActive (false);
			equipped_button [4].SetActive (false);
		}
		Guns [3].SetActive (false);
		Guns [4].SetActive (true);
		Guns [5].SetActive (false);
	}
	public void sniper3_button(){
		// Same rule for the third sniper, at index 5 with Gun 6.
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		weaponselectiontexture.SetActive (false);
		if(PlayerPrefs.GetInt("unlocksniper3") == 1)
        {
        	if ( PlayerPrefs.GetInt("Gun")==6)
        	{
        		equipped_button[5].SetActive (true);
			equip_button [5].SetActive (false);
        	}
        	else
        	{
        		equip_button [5].SetActive (true);
			equipped_button [5].SetActive (false);
        	}
        }
        else		
		{
			equip_button [5].SetActive (false);
			equipped_button [5].SetActive (false);
		}
		Guns [3].SetActive (false);
		Guns [4].SetActive (false);
		Guns [5].SetActive (true);
	}

	public void shotgun1_button(){
		// Same rule for the first shotgun, at index 6 with Gun 7.
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		weaponselectiontexture.SetActive (false);
		if(PlayerPrefs.GetInt("unlockshotgun1") == 1)
        {
        	if ( PlayerPrefs.GetInt("Gun")==7)
        	{
        		equipped_button[6].SetActive (true);
			equip_button [6].SetActive (false);
        	}
        	else
        	{
        		equip_button [6].SetActive (true);
			equipped_button [6].SetActive (false);
        	}
        }
        else		
		{
			equip_button [6].SetActive (false);
			equipped_button [6].SetActive (false);
		}
		// Only the two shotgun panels are toggled.
		Guns [6].SetActive (true);
		Guns [7].SetActive (false);
	}
	public void shotgun2_button(){
		// Same rule for the second shotgun, at index 7 with Gun 8.
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		weaponselectiontexture.SetActive (false);
		if(PlayerPrefs.GetInt("unlockshotgun2") == 1)
        {
        	if ( PlayerPrefs.GetInt("Gun")==8)
        	{
        		equipped_button[7].SetActive (true);
			equip_button [7].SetActive (false);
        	}
        	else
        	{
        		equip_button [7].SetActive (true);
			equipped_button [7].SetActive (false);
        	}
        }
        else		
		{
			equip_button [7].SetActive (false);
			equipped_button [7].SetActive (false);
		}
		Guns [6].SetActive (false);
		Guns [7].SetActive (true);
	}
	//****************************Gun selection button ends here *******************************//
    //****************************Equipping the new gun*******************************//
	public void Equipped_M4()
    {	
    	// Equipping writes Gun 1 and saves it at once, so PlayButton, the Hunt_ checks and the
    	// next Start all read the new choice. The handler relies on its Equip button being visible
    	// only for an unlocked M4 and does not read unlockM4 itself.
    	GetComponent<AudioSource> ().PlayOneShot (audio, 1);
        noweaponequipped.SetActive(false);
    	PlayerPrefs.SetInt("Gun",1);//save the M4 as equipped weapon
		PlayerPrefs.Save();
		//confirm that no other weapon is equipped
    	equip_button[0].SetActive (false);
			equip_button [1].SetActive (false);
			equip_button [2].SetActive (false);
			equip_button [3].SetActive (false);
			equip_button [4].SetActive (false);
			equip_button [5].SetActive (false);
			equip_button [6].SetActive (false);
			equip_button [7].SetActive (false);
    	equipped_button[0].SetActive (true);
			equipped_button [1].SetActive (false);
			equipped_button [2].SetActive (false);
			equipped_button [3].SetActive (false);
			equipped_button [4].SetActive (false);
			equipped_button [5].SetActive (false);
			equipped_button [6].SetActive (false);
			equipped_button [7].SetActive (false);
			
			//confirm that the weapon is equipped
    	 equipM4 = true;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipshotgun2 = false;

    }
     /// <summary>
     /// Equips the MP5 as Gun 2. It shows only equipped_button[1] and leaves equipMP5 as the only
     /// true flag.
     /// </summary>
     public void Equipped_MP5()
    {
    	GetComponent<AudioSource> ().PlayOneShot (audio, 1);
        noweaponequipped.SetActive(false);
    	PlayerPrefs.SetInt("Gun",2);//save the MP5 as equipped weapon
		PlayerPrefs.Save();
		//confirm that no other weapon is equipped
    	equip_button[0].SetActive (false);
			equip_button [1].SetActive (false);
			equip_button [2].SetActive (false);
			equip_button [3].SetActive (false);
			equip_button [4].SetActive (false);
			equip_button [5].SetActive (false);
			equip_button [6].SetActive (false);
			equip_button [7].SetActive (false);
    	equipped_button[0].SetActive (false);
			equipped_button [1].SetActive (true);
			equipped_button [2].SetActive (false);
			equipped_button [3].SetActive (false);
			equipped_button [4].SetActive (false);
			equipped_button [5].SetActive (false);
			equipped_button [6].SetActive (false);
			equipped_button [7].SetActive (false);
				//confirm that the weapon is equipped
			equipMP5 = true;
				equipAk47 = false;
				equipM4 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipshotgun2 = false;

    }
     /// <summary>
     /// Equips the AK47 as Gun 3, at index 2.
     /// </summary>
     public void Equipped_Ak47()
    {
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
        noweaponequipped.SetActive(false);
    	PlayerPrefs.SetInt("Gun",3);//save the AK47 as equipped weapon
		PlayerPrefs.Save();
		//confirm that no other weapon is equipped
    	equip_button[0].SetActive (false);
			equip_button [1].SetActive (false);
			equip_button [2].SetActive (false);
			equip_button [3].SetActive (false);
			equip_button [4].SetActive (false);
			equip_button [5].SetActive (false);
			equip_button [6].SetActive (false);
			equip_button [7].SetActive (false);
    	equipped_button[0].SetActive (false);
			equipped_button [1].SetActive (false);
			equipped_button [2].SetActive (true);
			equipped_button [3].SetActive (false);
			equipped_button [4].SetActive (false);
			equipped_button [5].SetActive (false);
			equipped_button [6].SetActive (false);
			equipped_button [7].SetActive (false);
				//confirm that the weapon is equipped
			equipAk47 = true;
				equipM4 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipshotgun2 = false;

		}

		/// <summary>
		/// Equips the first sniper as Gun 4, at index 3.
		/// </summary>
		public void Equipped_Sniper1()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
        noweaponequipped.SetActive(false);
			// This is the tutorial's last step. Setting "Tutorial" to 1 makes Update hide every
			// prompt on each frame from now on, and no handler shows them again.
			PlayerPrefs.SetInt ("Tutorial", 1);
			PlayerPrefs.Save ();
    		PlayerPrefs.SetInt("Gun",4);//save the sniper1 as equipped weapon
		PlayerPrefs.Save();
		//confirm that no other weapon is equipped
    	equip_button[0].SetActive (false);
			equip_button [1].SetActive (false);
			equip_button [2].SetActive (false);
			equip_button [3].SetActive (false);
			equip_button [4].SetActive (false);
			equip_button [5].SetActive (false);
			equip_button [6].SetActive (false);
			equip_button [7].SetActive (false);
    	equipped_button[0].SetActive (false);
			equipped_button [1].SetActive (false);
			equipped_button [2].SetActive (false);
			equipped_button [3].SetActive (true);
			equipped_button [4].SetActive (false);
			equipped_button [5].SetActive (false);
			equipped_button [6].SetActive (false);
			equipped_button [7].SetActive (false);
				//confirm that the weapon is equipped
			equipsniper1 = true;
				equipAk47 = false;
				equipMP5 = false;
				equipM4 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipshotgun2 = false;

		}

		/// <summary>
		/// Equips the second sniper as Gun 5, at index 4.
		/// </summary>
		public void Equipped_Sniper2()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
        	noweaponequipped.SetActive(false);
    		PlayerPrefs.SetInt("Gun",5);//save the sniper2 as equipped weapon
		PlayerPrefs.Save();
		//confirm that no other weapon is equipped
    	equip_button[0].SetActive (false);
			equip_button [1].SetActive (false);
			equip_button [2].SetActive (false);
			equip_button [3].SetActive (false);
			equip_button [4].SetActive (false);
			equip_button [5].SetActive (false);
			equip_button [6].SetActive (false);
			equip_button [7].SetActive (false);
    	equipped_button[0].SetActive (false);
			equipped_button [1].SetActive (false);
			equipped_button [2].SetActive (false);
			equipped_button [3].SetActive (false);
			equipped_button [4].SetActive (true);
			equipped_button [5].SetActive (false);
			equipped_button [6].SetActive (false);
			equipped_button [7].SetActive (false);
				//confirm that the weapon is equipped
			equipsniper2 = true;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipM4= false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipshotgun2 = false;

		}

		/// <summary>
		/// Equips the third sniper as Gun 6, at index 5.
		/// </summary>
		public void Equipped_Sniper3()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
        	noweaponequipped.SetActive(false);
    		PlayerPrefs.SetInt("Gun",6);//save the sniper3 as equipped weapon
		PlayerPrefs.Save();
		//confirm that no other weapon is equipped
    	equip_button[0].SetActive (false);
			equip_button [1].SetActive (false);
			equip_button [2].SetActive (false);
			equip_button [3].SetActive (false);
			equip_button [4].SetActive (false);
			equip_button [5].SetActive (false);
			equip_button [6].SetActive (false);
			equip_button [7].SetActive (false);
    	equipped_button[0].SetActive (false);
			equipped_button [1].SetActive (false);
			equipped_button [2].SetActive (false);
			equipped_button [3].SetActive (false);
			equipped_button [4].SetActive (false);
			equipped_button [5].SetActive (true);
			equipped_button [6].SetActive (false);
			equipped_button [7].SetActive (false);
				//confirm that the weapon is equipped
			equipsniper3 = true;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipM4 = false;
				equipshotgun1 = false;
				equipshotgun2 = false;

		}

		/// <summary>
		/// Equips the first shotgun as Gun 7, at index 6.
		/// </summary>
		public void Equipped_Shotgun1()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
        	noweaponequipped.SetActive(false);
    		PlayerPrefs.SetInt("Gun",7);//save the shotgun1 as equipped weapon
		PlayerPrefs.Save();
		//confirm that no other weapon is equipped
    	equip_button[0].SetActive (false);
			equip_button [1].SetActive (false);
			equip_button [2].SetActive (false);
			equip_button [3].SetActive (false);
			equip_button [4].SetActive (false);
			equip_button [5].SetActive (false);
			equip_button [6].SetActive (false);
			equip_button [7].SetActive (false);
    	equipped_button[0].SetActive (false);
			equipped_button [1].SetActive (false);
			equipped_button [2].SetActive (false);
			equipped_button [3].SetActive (false);
			equipped_button [4].SetActive (false);
			equipped_button [5].SetActive (false);
			equipped_button [6].SetActive (true);
			equipped_button [7].SetActive (false);
				//confirm that the weapon is equipped
			equipshotgun1 = true;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipM4 = false;
				equipshotgun2 = false;

		}

		/// <summary>
		/// Equips the second shotgun as Gun 8, at index 7.
		/// </summary>
		public void Equipped_Shotgun2()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
        	noweaponequipped.SetActive(false);
    		PlayerPrefs.SetInt("Gun",8);//save the shotgun2 as equipped weapon
		PlayerPrefs.Save();
		//confirm that no other weapon is equipped
    	equip_button[0].SetActive (false);
			equip_button [1].SetActive (false);
			equip_button [2].SetActive (false);
			equip_button [3].SetActive (false);
			equip_button [4].SetActive (false);
			equip_button [5].SetActive (false);
			equip_button [6].SetActive (false);
			equip_button [7].SetActive (false);
    	equipped_button[0].SetActive (false);
			equipped_button [1].SetActive (false);
			equipped_button [2].SetActive (false);
			equipped_button [3].SetActive (false);
			equipped_button [4].SetActive (false);
			equipped_button [5].SetActive (false);
			equipped_button [6].SetActive (false);
			equipped_button [7].SetActive (true);
				//confirm that the weapon is equipped
			equipshotgun2 = true;
				equipAk47 = false;
				equipMP5 = false;
				equipsniper1 = false;
				equipsniper2 = false;
				equipsniper3 = false;
				equipshotgun1 = false;
				equipM4= false;

		}

		//**********************Buying new gun ***********************//

		public void Buy_M4()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
    		// The check reads the saved "buget" value while the deduction applies to cashamount.
    		// They hold the same number because every change to cashamount is written straight
    		// back to the key. Example: 600 cash passes the check for the 500 price and leaves
    		// 100, which OnGUI draws on the next GUI event.
    		if(PlayerPrefs.GetInt("buget")>= 500)
    		{
    			// A purchase swaps Buy Now for the Equip button but does not equip the weapon.
    			// "Gun" stays unchanged until Equipped_M4 runs.
    			BuyNow[0].SetActive(false);
    			equip_button[0].SetActive(true);
    			particals.SetActive(true);
    			// The particles turn off after 3 seconds through particalsoff.
    			Invoke("particalsoff",3.0f);
    			cashamount-=500;//go down 500$ from the cashamount value.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
				// The unlock flag is saved after the new cash total. From the next frame, Update
				// reads this flag and opens the rifle category in level selection.
				PlayerPrefs.SetInt("unlockM4",1);//unlock the applied Weapon
				PlayerPrefs.Save();
				
    		}
    		else
    		{
    			// When cash is short, the message shows, the device vibrates (Handheld.Vibrate
    			// works only on supporting handhelds), and notEnoughoff hides the message 2
    			// seconds later. Cash and unlock keys stay untouched.
    			NotEnoughCash.SetActive(true);
    			Handheld.Vibrate();
    			Invoke("notEnoughoff", 2.0f);
    		}
    	}

    	public void Buy_MP5()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
    		// The MP5 costs 300 cash and follows the same pattern. For example, 300 cash passes
    		// the check and leaves exactly 0.
    		if(PlayerPrefs.GetInt("buget")>= 300)
    		{
    			BuyNow[1].SetActive(false);
    			equip_button[1].SetActive(true);
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=300;//go down 300$ from the cashamount value.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("unlockMP5",1);//unlock the applied Weapon
				PlayerPrefs.Save();
				
    		}
    		else
    		{
    			NotEnoughCash.SetActive(true);
    			Handheld.Vibrate();
    			Invoke("notEnoughoff", 2.0f);
    		}
    	}

    	public void Buy_Ak47()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
    		// The AK47 needs both 1000 cash and 30 coins. If either is short, for example 1200
    		// cash but only 25 coins, the branch fails and the NotEnoughCash message shows.
    		if(PlayerPrefs.GetInt("buget")>= 1000 &&PlayerPrefs.GetInt("coin")>= 30) //This Weapon requires both coins and cash
    		{
    			BuyNow[2].SetActive(false);
    			equip_button[2].SetActive(true);
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=1000;//go down 1000$ from the cashamount value.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
    			coinamount-=30;//go down 30 coins from the coinsamount value.
    			PlayerPrefs.SetInt("coin",coinamount);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("unlockAk47",1);//unlock the applied Weapon
				PlayerPrefs.Save();
				
    		}
    		else
    		{
    			// The same cash message covers a coin shortfall here. Neither balance changes.
    			NotEnoughCash.SetActive(true);
    			Handheld.Vibrate();
    			Invoke("notEnoughoff", 2.0f);
    		}
    	}

    	public void Buy_Sniper1()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
    		// The first sniper costs 100. With the 100 starting cash from Start, it is the only
    		// weapon a new player can afford, and buying it leaves 0.
    		if(PlayerPrefs.GetInt("buget")>= 100)
    		{
    			BuyNow[3].SetActive(false);
    			equip_button[3].SetActive(true);
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=100;//go down 100$ from the cashamount value.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("unlocksniper1",1);//unlock the applied Weapon
				PlayerPrefs.Save();
				
    		}
    		else
    		{
    			NotEnoughCash.SetActive(true);
    			Handheld.Vibrate();
    			Invoke("notEnoughoff", 2.0f);
    		}
    	}

    	public void Buy_Sniper2()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
    		// The second sniper costs 400 cash.
    		if(PlayerPrefs.GetInt("buget")>=400 )
    		{
    			BuyNow[4].SetActive(false);
    			equip_button[4].SetActive(true);
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=400;//go down 400$ from the cashamount value.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("unlocksniper2",1);//unlock the applied Weapon
				PlayerPrefs.Save();
				
    		}
    		else
    		{
    			NotEnoughCash.SetActive(true);
    			Handheld.Vibrate();
    			Invoke("notEnoughoff", 2.0f);
    		}
    	}

    	public void Buy_sniper3()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
    		// The third sniper needs both 800 cash and 20 coins, and both are deducted and saved
    		// on success.
    		if(PlayerPrefs.GetInt("buget")>= 800 &&PlayerPrefs.GetInt("coin")>= 20)//This Weapon requires both coins and cash
    		{
    			BuyNow[5].SetActive(false);
    			equip_button[5].SetActive(true);
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=800;//go down 800$ from the cashamount value.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
    			coinamount-=20;//go down 20 coins from the coinsamount value.
    			PlayerPrefs.SetInt("coin",coinamount);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("unlocksniper3",1);//unlock the applied Weapon
				PlayerPrefs.Save();
				
    		}
    		else
    		{
    			NotEnoughCash.SetActive(true);
    			Handheld.Vibrate();
    			Invoke("notEnoughoff", 2.0f);
    		}
    	}

    	public void Buy_Shotgun1()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
    		// The first shotgun costs 200 cash.
    		if(PlayerPrefs.GetInt("buget")>= 200 )
    		{
    			BuyNow[6].SetActive(false);
    			equip_button[6].SetActive(true);
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=200;//go down 200$ from the cashamount value.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("unlockshotgun1",1);//unlock the applied Weapon
				PlayerPrefs.Save();
				
    		}
    		else
    		{
    			NotEnoughCash.SetActive(true);
    			Handheld.Vibrate();
    			Invoke("notEnoughoff", 2.0f);
    		}
    	}

    	public void Buy_Shotgun2()
    	{
    		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
    		// The second shotgun costs 500 cash.
    		if(PlayerPrefs.GetInt("buget")>= 500 )
    		{
    			BuyNow[7].SetActive(false);
    			equip_button[7].SetActive(true);
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=500;//go down 500$ from the cashamount value.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("unlockshotgun2",1);//unlock the applied Weapon
				PlayerPrefs.Save();
				
    		}
    		else
    		{
    			NotEnoughCash.SetActive(true);
    			Handheld.Vibrate();
    			Invoke("notEnoughoff", 2.0f);
    		}
    	}


    	/// <summary>
    	/// Called by Invoke 3 seconds after each purchase. Purchases that overlap each schedule
    	/// their own call, and the earliest call hides the effect for all of them.
    	/// </summary>
    	void particalsoff(){//turn off the purchase particles
		particals.SetActive(false);
	}
	public void Buy_AmountAndEnergy(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Opens the shop panel over the current page. It is closed only by cross_Button.
		StoreForAmountAndEnergy.SetActive(true);
	}
		public void cross_Button(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Closes the shop panel and leaves the page below it unchanged.
		StoreForAmountAndEnergy.SetActive(false);
	}
	//store & buy energy and cash section starts from here
	//credits needed to buy same amount of energy and cash
	public void Buy_smallBundleCash(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Trades 10 coins for 100 cash. The 5 starting coins fall short, so a new player first
		// needs coins from a coin bundle.
		if(PlayerPrefs.GetInt("coin")>= 10)
    		{
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount+=100;//add 100$ to the budget/cashamount on buying this.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
    			coinamount-=10;//substract 10 coins on buying this.
    			PlayerPrefs.SetInt("coin",coinamount);
				PlayerPrefs.Save();
    		}
    		else
    		{
    			Handheld.Vibrate();
    			NotEnoughResources.SetActive(true);
    			Invoke("notEnoughoff", 2.0f);
    		}
	}

		public void Buy_largeBundleCash(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Trades 20 coins for 500 cash. For example, 25 coins and 0 cash become 5 coins and 500
		// cash.
		if(PlayerPrefs.GetInt("coin")>= 20)
    		{
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount+=500;//add 500$ to thebudget/cashamount on buying this.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
    			coinamount-=20;// substract 20 coins on buying this.
    			PlayerPrefs.SetInt("coin",coinamount);
				PlayerPrefs.Save();
    		}
    		else
    		{
    			Handheld.Vibrate();
    			NotEnoughResources.SetActive(true);
    			Invoke("notEnoughoff", 2.0f);
    		}
	}

		public void Buy_smallBundleCoin(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Trades 100 cash for 3 coins. For example, 100 cash and 5 coins become 0 cash and 8
		// coins.
		if(PlayerPrefs.GetInt("buget")>= 100)
    		{
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=100;//substract 100$ to the cash on buying this.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
    			coinamount+=3;//add 3 coins on buying this.
    			PlayerPrefs.SetInt("coin",coinamount);
				PlayerPrefs.Save();
    		}
    		else
    		{
    			Handheld.Vibrate();
    			NotEnoughResources.SetActive(true);
    			Invoke("notEnoughoff", 2.0f);
    		}
	}
	
		public void Buy_largeBundleCoin(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// Trades 500 cash for 10 coins.
		if(PlayerPrefs.GetInt("buget")>= 500)
    		{
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=500;//substract 500$ to the cash on buying this.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
    			coinamount+=10;//add 10 coins on buying this.
    			PlayerPrefs.SetInt("coin",coinamount);
				PlayerPrefs.Save();
    		}
    		else
    		{
    			Handheld.Vibrate();
    			NotEnoughResources.SetActive(true);
    			Invoke("notEnoughoff", 2.0f);
    		}
	}

		public void Buy_smallBundleEnergy(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		// The purchase is refused only when the saved energy equals exactly 1. Any other value,
		// such as 0.9, gets through, and because Unity clamps fillAmount, 0.9 + 0.5 is stored as
		// 1, not 1.4.
		if(PlayerPrefs.GetFloat("Energy")!=1)//buy only if the energy 	meter is not at full otherwise it does not get bought
		{
			if(PlayerPrefs.GetInt("buget")>= 30)
    		{
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=30;//substract 30$ to the cash on buying this.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
				// The new level is taken from the bar after clamping and then copied into
				// EnergyAmount and the key, so all three stay equal.
				Energy.fillAmount=Energy.fillAmount+0.5f;//add 0.5f to the current fill 	amount
				EnergyAmount=Energy.fillAmount;
				PlayerPrefs.SetFloat("Energy",EnergyAmount);
				PlayerPrefs.Save();
    		}
    		else
    		{
    			Handheld.Vibrate();
    			NotEnoughResources.SetActive(true);
    			Invoke("notEnoughoff", 2.0f);
    		}
		}
		else
		{
			Handheld.Vibrate();
			EnergyFull.SetActive(true);
			Invoke("notEnoughoff", 2.0f);
		}
	}

		public void Buy_largeBundleEnergy(){
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		if(PlayerPrefs.GetFloat("Energy")!=1)//buy only if the energy 	meter is not at full otherwise it does not get bought
		{
			// The large energy bundle costs 50 cash, with the same exactly-full refusal as the
			// small one.
			if(PlayerPrefs.GetInt("buget")>= 50)
    		{
    			particals.SetActive(true);
    			Invoke("particalsoff",3.0f);
    			cashamount-=50;//substract 50$ to the cash on buying this.
    			PlayerPrefs.SetInt("buget",cashamount);
				PlayerPrefs.Save();
				// Adding 1 always fills the bar, because any value from 0 to 1 plus 1 clamps to 1.
				// For example, 0.2 becomes 1.
				Energy.fillAmount=Energy.fillAmount+1f;//add 1f to the current fill 	amount
				EnergyAmount=Energy.fillAmount;
				PlayerPrefs.SetFloat("Energy",EnergyAmount);
				PlayerPrefs.Save();
    		}
    		else
    		{
    			Handheld.Vibrate();
    			NotEnoughResources.SetActive(true);
    			Invoke("notEnoughoff", 2.0f);
    		}
		}
		else
		{
			Handheld.Vibrate();
			EnergyFull.SetActive(true);
			Invoke("notEnoughoff", 2.0f);
		}
	}

	//Hides the messages that say you do not have enough money to buy what you are trying to buy
	void notEnoughoff(){
		 // Hides all three shop messages together, whichever one was shown. Each failing purchase
		 // schedules its own call 2 seconds later.
		 NotEnoughCash.SetActive(false);
		 NotEnoughResources.SetActive(false); 
		 EnergyFull.SetActive(false);
	}
	//store & buy energy and cash section ends here

	public void Bonus_Series(){
		//This Script helps to show the descriptionbox for bonus series 
		LevelsDescriptionBoxObject [0].SetActive (true);
		// Shows only the bonus description box, at index 0.
		LevelsDescriptionBoxObject [1].SetActive (false);
		LevelsDescriptionBoxObject [2].SetActive (false);
		LevelsDescriptionBoxObject [3].SetActive (false);
		// Bonus levels need no weapon category, so all three lock overlays are cleared here.
		Locked [0].SetActive (false);
		Locked [1].SetActive (false);
		Locked [2].SetActive (false);
        //This Script helps to show the levels to play for bonus series and display which levels have been played. 
		if (PlayerPrefs.GetInt ("BonusMission") != 1 && PlayerPrefs.GetInt ("BonusMission") != 2 && PlayerPrefs.GetInt ("BonusMission") != 3
		    && PlayerPrefs.GetInt ("BonusMission") != 4) {
			// The "BonusMission" key picks the box: 1, 2 and 3 show boxes 1–3, and any other value
			// except 4, such as the 0 of a fresh install, shows box 0. A value of 4 matches no
			// branch and leaves the boxes as they were.
			BonusLevelsBoxes [0].SetActive (true);
			BonusLevelsBoxes [1].SetActive (false);
			BonusLevelsBoxes [2].SetActive (false);
			BonusLevelsBoxes [3].SetActive (false);
		} 		if (PlayerPrefs.GetInt ("BonusMission") == 1) {
			BonusLevelsBoxes [0].SetActive (false);
			BonusLevelsBoxes [1].SetActive (true);
			BonusLevelsBoxes [2].SetActive (false);
			BonusLevelsBoxes [3].SetActive (false);
		} if (PlayerPrefs.GetInt ("BonusMission") == 2) {
			BonusLevelsBoxes [0].SetActive (false);
			BonusLevelsBoxes [1].SetActive (false);
			BonusLevelsBoxes [2].SetActive (true);
			BonusLevelsBoxes [3].SetActive (false);
		} 		if (PlayerPrefs.GetInt ("BonusMission") == 3) {
			BonusLevelsBoxes [0].SetActive (false);
			BonusLevelsBoxes [1].SetActive (false);
			BonusLevelsBoxes [2].SetActive (false);
			BonusLevelsBoxes [3].SetActive (true);
		} 		
	}

	public void Rifles_Series(){
		//This Script helps to show the descriptionbox for rifle series 
		LevelsDescriptionBoxObject [1].SetActive (true);
		// Shows only the rifle description box, at index 1.
		LevelsDescriptionBoxObject [0].SetActive (false);
		LevelsDescriptionBoxObject [2].SetActive (false);
		LevelsDescriptionBoxObject [3].SetActive (false);
		// The rifle boxes open only when at least one rifle is unlocked. Otherwise only the rifle
		// lock overlay, Locked[2], appears.
		if (PlayerPrefs.GetInt ("unlockMP5") == 1 || PlayerPrefs.GetInt ("unlockM4") == 1 || PlayerPrefs.GetInt ("unlockAk47") == 1) {
			
				// A "RifleMission" value below 1 (0 on a fresh install) shows box 0, and values
				// 1–4 show boxes 1–4. Values above 4 match no branch and leave the boxes
				// unchanged.
				if (PlayerPrefs.GetInt ("RifleMission") < 1) {
				RiflesLevelsBoxes [0].SetActive (true);			
				RiflesLevelsBoxes [1].SetActive (false);
				RiflesLevelsBoxes [2].SetActive (false);
				RiflesLevelsBoxes [3].SetActive (false);
				RiflesLevelsBoxes [4].SetActive (false);
			} if (PlayerPrefs.GetInt ("RifleMission") == 1) {
				RiflesLevelsBoxes [0].SetActive (false);
				RiflesLevelsBoxes [1].SetActive (true);
				RiflesLevelsBoxes [2].SetActive (false);
				RiflesLevelsBoxes [3].SetActive (false);
				RiflesLevelsBoxes [4].SetActive (false);
			}	if (PlayerPrefs.GetInt ("RifleMission") == 2) {
				RiflesLevelsBoxes [0].SetActive (false);
				RiflesLevelsBoxes [1].SetActive (false);
				RiflesLevelsBoxes [2].SetActive (true);
				RiflesLevelsBoxes [3].SetActive (false);
				RiflesLevelsBoxes [4].SetActive (false);
			}	if (PlayerPrefs.GetInt ("RifleMission") == 3) {
				RiflesLevelsBoxes [0].SetActive (false);
				RiflesLevelsBoxes [1].SetActive (false);
				RiflesLevelsBoxes [2].SetActive (false);
				RiflesLevelsBoxes [3].SetActive (true);
				RiflesLevelsBoxes [4].SetActive (false);
			}	if (PlayerPrefs.GetInt ("RifleMission") == 4) {
				RiflesLevelsBoxes [0].SetActive (false);
				RiflesLevelsBoxes [1].SetActive (false);
				RiflesLevelsBoxes [2].SetActive (false);
				RiflesLevelsBoxes [3].SetActive (false);
				RiflesLevelsBoxes [4].SetActive (true);
			}		
			
		} else {
			// Shows only the rifle lock and clears the shotgun and sniper locks that other series
			// buttons may have left on.
			Locked [0].SetActive (false);
			Locked [1].SetActive (false);
			Locked [2].SetActive (true);
		}
	}

	public void Shotgun_Series(){
		//This Script helps to show the descriptionbox for Shotgun series 
		LevelsDescriptionBoxObject [2].SetActive (true);
		// Shows only the shotgun description box, at index 2.
		LevelsDescriptionBoxObject [0].SetActive (false);
		LevelsDescriptionBoxObject [1].SetActive (false);
		LevelsDescriptionBoxObject [3].SetActive (false);
		// Shotgun boxes need at least one unlocked shotgun. Otherwise Locked[0] appears alone.
		if (PlayerPrefs.GetInt ("unlockshotgun1") == 1 || PlayerPrefs.GetInt ("unlockshotgun2") == 1) {
			// A "ShotgunMission" value below 1 shows box 0, and values 1–3 show boxes 1–3. Higher
			// values match no branch.
			if (PlayerPrefs.GetInt ("ShotgunMission") < 1) {
				ShotgunLevelsBoxes [0].SetActive (true);
				ShotgunLevelsBoxes [1].SetActive (false);
				ShotgunLevelsBoxes [2].SetActive (false);
				ShotgunLevelsBoxes [3].SetActive (false);
			} if (PlayerPrefs.GetInt ("ShotgunMission") == 1) {
				ShotgunLevelsBoxes [0].SetActive (false);
				ShotgunLevelsBoxes [1].SetActive (true);
				ShotgunLevelsBoxes [2].SetActive (false);
				ShotgunLevelsBoxes [3].SetActive (false);
			}if (PlayerPrefs.GetInt ("ShotgunMission") == 2) {
				ShotgunLevelsBoxes [0].SetActive (false);
				ShotgunLevelsBoxes [1].SetActive (false);
				ShotgunLevelsBoxes [2].SetActive (true);
				ShotgunLevelsBoxes [3].SetActive (false);
			}if (PlayerPrefs.GetInt ("ShotgunMission") == 3) {
				ShotgunLevelsBoxes [0].SetActive (false);
				ShotgunLevelsBoxes [1].SetActive (false);
				ShotgunLevelsBoxes [2].SetActive (false);
				ShotgunLevelsBoxes [3].SetActive (true);
			}
		} 
		else {
			Locked [0].SetActive (true);
			Locked [1].SetActive (false);
			Locked [2].SetActive (false);
		}
	}

	public void Sniper_Series(){
		//This Script helps to show the descriptionbox for Sniper series 
		LevelsDescriptionBoxObject [3].SetActive (true);
		// Shows only the sniper description box, at index 3.
		LevelsDescriptionBoxObject [0].SetActive (false);
		LevelsDescriptionBoxObject [1].SetActive (false);
		LevelsDescriptionBoxObject [2].SetActive (false);
		// Sniper boxes need at least one unlocked sniper. Otherwise Locked[1] appears alone.
		if (PlayerPrefs.GetInt ("unlocksniper1") == 1 || PlayerPrefs.GetInt ("unlocksniper2") == 1 || PlayerPrefs.GetInt ("unlocksniper3") == 1) {
			// A "SniperMission" value below 1 shows box 0, and values 1–7 show the box with the
			// same index. For example, SniperMission 5 shows SnipersLevelsBoxes[5] and hides the
			// other seven.
			if (PlayerPrefs.GetInt ("SniperMission") < 1) {
				SnipersLevelsBoxes [0].SetActive (true);
				SnipersLevelsBoxes [1].SetActive (false);
				SnipersLevelsBoxes [2].SetActive (false);
				SnipersLevelsBoxes [3].SetActive (false);
				SnipersLevelsBoxes [4].SetActive (false);
				SnipersLevelsBoxes [5].SetActive (false);
				SnipersLevelsBoxes [6].SetActive (false);
				SnipersLevelsBoxes [7].SetActive (false);
			} if (PlayerPrefs.GetInt ("SniperMission") == 1) {
				SnipersLevelsBoxes [0].SetActive (false);
				SnipersLevelsBoxes [1].SetActive (true);
				SnipersLevelsBoxes [2].SetActive (false);
				SnipersLevelsBoxes [3].SetActive (false);
				SnipersLevelsBoxes [4].SetActive (false);
				SnipersLevelsBoxes [5].SetActive (false);
				SnipersLevelsBoxes [6].SetActive (false);
				SnipersLevelsBoxes [7].SetActive (false);
			}	if (PlayerPrefs.GetInt ("SniperMission") == 2) {
				SnipersLevelsBoxes [0].SetActive (false);
				SnipersLevelsBoxes [1].SetActive (false);
				SnipersLevelsBoxes [2].SetActive (true);
				SnipersLevelsBoxes [3].SetActive (false);
				SnipersLevelsBoxes [4].SetActive (false);
				SnipersLevelsBoxes [5].SetActive (false);
				SnipersLevelsBoxes [6].SetActive (false);
				SnipersLevelsBoxes [7].SetActive (false);
			}	if (PlayerPrefs.GetInt ("SniperMission") == 3) {
				SnipersLevelsBoxes [0].SetActive (false);
				SnipersLevelsBoxes [1].SetActive (false);
				SnipersLevelsBoxes [2].SetActive (false);
				SnipersLevelsBoxes [3].SetActive (true);
				SnipersLevelsBoxes [4].SetActive (false);
				SnipersLevelsBoxes [5].SetActive (false);
				SnipersLevelsBoxes [6].SetActive (false);
				SnipersLevelsBoxes [7].SetActive (false);
			}if (PlayerPrefs.GetInt ("SniperMission") == 4) {
				SnipersLevelsBoxes [0].SetActive (false);
				SnipersLevelsBoxes [1].SetActive (false);
				SnipersLevelsBoxes [2].SetActive (false);
				SnipersLevelsBoxes [3].SetActive (false);
				SnipersLevelsBoxes [4].SetActive (true);
				SnipersLevelsBoxes [5].SetActive (false);
				SnipersLevelsBoxes [6].SetActive (false);
				SnipersLevelsBoxes [7].SetActive (false);
			}if (PlayerPrefs.GetInt ("SniperMission") == 5) {
				SnipersLevelsBoxes [0].SetActive (false);
				SnipersLevelsBoxes [1].SetActive (false);
				SnipersLevelsBoxes [2].SetActive (false);
				SnipersLevelsBoxes [3].SetActive (false);
				SnipersLevelsBoxes [4].SetActive (false);
				SnipersLevelsBoxes [5].SetActive (true);
				SnipersLevelsBoxes [6].SetActive (false);
				SnipersLevelsBoxes [7].SetActive (false);
			}	if (PlayerPrefs.GetInt ("SniperMission") == 6) {
				SnipersLevelsBoxes [0].SetActive (false);
				SnipersLevelsBoxes [1].SetActive (false);
				SnipersLevelsBoxes [2].SetActive (false);
				SnipersLevelsBoxes [3].SetActive (false);
				SnipersLevelsBoxes [4].SetActive (false);
				SnipersLevelsBoxes [5].SetActive (false);
				SnipersLevelsBoxes [6].SetActive (true);
				SnipersLevelsBoxes [7].SetActive (false);
			}	if (PlayerPrefs.GetInt ("SniperMission") == 7) {
				SnipersLevelsBoxes [0].SetActive (false);
				SnipersLevelsBoxes [1].SetActive (false);
				SnipersLevelsBoxes [2].SetActive (false);
				SnipersLevelsBoxes [3].SetActive (false);
				SnipersLevelsBoxes [4].SetActive (false);
				SnipersLevelsBoxes [5].SetActive (false);
				SnipersLevelsBoxes [6].SetActive (false);
				SnipersLevelsBoxes [7].SetActive (true);
			}

		} else {
			Locked [0].SetActive (false);
			Locked [1].SetActive (true);
			Locked [2].SetActive (false);
		}
	}




	//This Section is used when a player chooses a level to play
	public void Hunt_Bonus_Level_1(){
		// Bonus levels skip the gun and energy checks and cost no energy. The loading overlay
		// appears with no delay, and Bonuslevel1 loads build index 2 after 8 seconds.
		Invoke ("load",0.0f);
		Invoke ("Bonuslevel1", 8.0f);
		
	}
	
	public void Hunt_Bonus_Level_2(){
		// Same as bonus level 1; Bonuslevel2 loads build index 3.
		Invoke ("load",0.0f);
		Invoke ("Bonuslevel2", 8.0f);
		
	}
	
	public void Hunt_Bonus_Level_3(){
		// Same; Bonuslevel3 loads build index 4.
		Invoke ("load",0.0f);
		Invoke ("Bonuslevel3", 8.0f);
		
	}
	
	public void Hunt_Bonus_Level_4(){
		// Same; Bonuslevel4 loads build index 5.
		Invoke ("load",0.0f);
		Invoke ("Bonuslevel4", 8.0f);
		
	}
//show the loading symbol during loading of the game and also used to calculate when the Loading is done 
	void load(){
		// Shows the loading overlay over whatever page is open and hides the OnGUI counters.
		// Nothing in this class hides the overlay again, because the scheduled scene load replaces
		// the menu.
		Loading.SetActive (true);
		loadingoff = false;
	}
//if all of the above conditions are met then the particular level use the levelname to load the 
//game level game levels names are different from playerprefs names for serialization purpose.

    public void Hunt_Sniper_Level_1(){
		// A level starts only when the saved gun is 1–8 and the saved energy is at least 0.1. Each
		// start costs 0.1, so full energy of 1.0 drops to 0.9. The gun's category is not compared
		// with the series, so any equipped weapon opens any level.
		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
			PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				// The key is updated from the static EnergyAmount, which Start and the energy
				// purchases keep equal to it. The bar Image keeps its old fill until the next
				// Start reads the key.
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				// load runs with no delay and Sniperlevel1 fires 8 seconds later, so the loading
				// overlay covers the wait before build index 6 loads.
				Invoke ("load", 0.0f);
				Invoke ("Sniperlevel1", 8.0f);
			} else {
				// When energy is short, EnergyRequired shows and EquippedWeaponfirst hides it 2
				// seconds later. No energy is spent and no scene loads.
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			// When no gun is saved, the equip-a-weapon popup shows, and EquippedWeaponfirst hides
			// it after 2 seconds.
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and 0.1 cost as Hunt_Sniper_Level_1. On success, Sniperlevel2 loads build index
	/// 7.
	/// </summary>
	public void Hunt_Sniper_Level_2(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Sniperlevel2", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Sniperlevel3 loads build index 8.
	/// </summary>
	public void Hunt_Sniper_Level_3(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Sniperlevel3", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Sniperlevel4 loads build index 9.
	/// </summary>
	public void Hunt_Sniper_Level_4(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Sniperlevel4", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}

	/// <summary>
	/// Same checks and cost. Sniperlevel5 loads build index 10.
	/// </summary>
	public void Hunt_Sniper_Level_5(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Sniperlevel5", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Sniperlevel6 loads build index 11.
	/// </summary>
	public void Hunt_Sniper_Level_6(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Sniperlevel6", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Sniperlevel7 loads build index 12.
	/// </summary>
	public void Hunt_Sniper_Level_7(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Sniperlevel7", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Sniperlevel8 loads build index 13.
	/// </summary>
	public void Hunt_Sniper_Level_8(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Sniperlevel8", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and 0.1 cost as the sniper levels. On success, Riflelevel1 loads build index 14.
	/// </summary>
	public void Hunt_Rifle_Level_1(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Riflelevel1", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Riflelevel2 loads build index 15.
	/// </summary>
	public void Hunt_Rifle_Level_2(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Riflelevel2", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Riflelevel3 loads build index 16.
	/// </summary>
	public void Hunt_Rifle_Level_3(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Riflelevel3", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Riflelevel4 loads build index 17.
	/// </summary>
	public void Hunt_Rifle_Level_4(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Riflelevel4", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}

	/// <summary>
	/// Same checks and cost. Riflelevel5 loads build index 18.
	/// </summary>
	public void Hunt_Rifle_Level_5(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Riflelevel5", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Shotgunlevel1 loads build index 19.
	/// </summary>
	public void Hunt_shotgun_Level_1(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Shotgunlevel1", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Shotgunlevel2 loads build index 20.
	/// </summary>
	public void Hunt_shotgun_Level_2(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Shotgunlevel2", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Shotgunlevel3 loads build index 21.
	/// </summary>
	public void Hunt_shotgun_Level_3(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Shotgunlevel3", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	
	/// <summary>
	/// Same checks and cost. Shotgunlevel4 loads build index 22.
	/// </summary>
	public void Hunt_shotgun_Level_4(){

		if (PlayerPrefs.GetInt ("Gun") == 1 || PlayerPrefs.GetInt ("Gun") == 2 || PlayerPrefs.GetInt ("Gun") == 3 || PlayerPrefs.GetInt ("Gun") == 4 ||
		    PlayerPrefs.GetInt ("Gun") == 5 || PlayerPrefs.GetInt ("Gun") == 6 || PlayerPrefs.GetInt ("Gun") == 7 || PlayerPrefs.GetInt ("Gun") == 8
		    ) {
			if (PlayerPrefs.GetFloat ("Energy") >= 0.1f) {
				EnergyAmount -= 0.1f;
				PlayerPrefs.SetFloat ("Energy", EnergyAmount);
				PlayerPrefs.Save ();
			
				Invoke ("load", 0.0f);
				Invoke ("Shotgunlevel4", 8.0f);
			} else {
				Handheld.Vibrate ();
				EnergyRequired.SetActive (true);
				Invoke ("EquippedWeaponfirst", 2.0f);
			}
		} else {
			EquippedWeaponToplay.SetActive (true);
			Handheld.Vibrate ();
			Invoke ("EquippedWeaponfirst", 2.0f);
		}
	}
	/// <summary>
	/// Hides both level-start popups at once. Every failure path in the Hunt_ methods schedules it
	/// 2 seconds after showing either popup.
	/// </summary>
	void EquippedWeaponfirst(){
		EquippedWeaponToplay.SetActive (false);
		EnergyRequired.SetActive (false);
	}

	/// <summary>
	/// Scene loaders, each called by Invoke 8 seconds after its Hunt_ method. Application.LoadLevel
	/// takes a build index: bonus levels use 2–5, snipers 6–13, rifles 14–18 and shotguns 19–22.
	/// Reordering scenes in the build settings changes which level each button opens.
	/// </summary>
	void Bonuslevel1(){
		Application.LoadLevel (2);
	}
	void Bonuslevel2(){
		Application.LoadLevel (3);
	}
	void Bonuslevel3(){
		Application.LoadLevel (4);
	}
	void Bonuslevel4(){
		Application.LoadLevel (5);
	}

	/// <summary>
	/// The sniper loaders map sniper levels 1–8 to build indices 6–13, in order.
	/// </summary>
	void Sniperlevel1(){
		Application.LoadLevel (6);
	}
	void Sniperlevel2(){
		Application.LoadLevel (7);
	}
	void Sniperlevel3(){
		Application.LoadLevel (8);
	}
	void Sniperlevel4(){
		Application.LoadLevel (9);
	}
	
	void Sniperlevel5(){
		Application.LoadLevel (10);
	}
	void Sniperlevel6(){
		Application.LoadLevel (11);
	}
	void Sniperlevel7(){
		Application.LoadLevel (12);
	}
	void Sniperlevel8(){
		Application.LoadLevel (13);
	}

	/// <summary>
	/// The rifle loaders map rifle levels 1–5 to build indices 14–18, in order.
	/// </summary>
	void Riflelevel1(){
		Application.LoadLevel (14);
	}
	void Riflelevel2(){
		Application.LoadLevel (15);
	}
	void Riflelevel3(){
		Application.LoadLevel (16);
	}
	void Riflelevel4(){
		Application.LoadLevel (17);
	}
	void Riflelevel5(){
		Application.LoadLevel (18);
	}
	
	/// <summary>
	/// The shotgun loaders map shotgun levels 1–4 to build indices 19–22, in order.
	/// </summary>
	void Shotgunlevel1(){
		Application.LoadLevel (19);
	}
	void Shotgunlevel2(){
		Application.LoadLevel (20);
	}
	void Shotgunlevel3(){
		Application.LoadLevel (21);
	}
	void Shotgunlevel4(){
		Application.LoadLevel (22);
	}

}
