/*
 * Drives American Sniper's name entry and main menu through Host: scene 0 takes the player's name,
 * and scene 1 shows a loading screen and then the menu with its weapon, mode and level pages.
 * Tests set Cash and other PlayerPrefs before starting a host and click buttons by name. They
 * check active objects, the cash text, saved prefs, the static weapon flags of AmericanSniperMenu
 * and the loaded scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class NameEntryTests : Playing {

	[Fact]
	public void ANameAndContinueSaveTheNameAndLoadTheMenu()
	{
		Start("sniper", 0);
		// Typing a name is a set of the getName object's Text.
		Do("set getName Text.text Ann", "ContBtn");
		Assert.Equal("Ann", PlayerPrefs.GetString("UserEnteredName"));
		// Continuing saves the name, sets NameEntered and level_ads to 1 and loads the menu, scene
		// 1.
		Assert.Equal(1, PlayerPrefs.GetInt("NameEntered"));
		Assert.Equal(1, PlayerPrefs.GetInt("level_ads"));
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void AnEmptyNameStaysAndANamedPlayerGoesStraightOn()
	{
		Start("sniper", 0);
		// With no name typed, Continue stays in scene 0; a saved NameEntered of 1 skips the scene
		// on start.
		Do("ContBtn");
		Assert.Equal(0, Application.loadedLevel);
		PlayerPrefs.SetInt("NameEntered", 1);
		Start("sniper", 0);
		Assert.Equal(1, Application.loadedLevel);
	}
}

public class MenuTests : Playing {

	[Fact]
	public void LoadingThenMenuWeaponsModesAndLevelListsWithTheirBacks()
	{
		PlayerPrefs.SetInt("Cash", 120);
		Start("sniper");
		// The menu follows about a second of loading: not at 0.9 seconds, but at 1.1.
		Do("wait 0.9");
		Assert.True(Shown("Loading"));
		Assert.False(Shown("Menu"));
		Do("wait 0.2");
		Assert.True(Shown("Menu"));
		// The cash text shows the saved Cash.
		Assert.Equal("120", Text("CashText"));
		Do("PlayButton");
		Assert.True(Shown("WeaponInventory"));
		Do("Gun1");
		Assert.True(Shown("GunsDetails[0]") && Shown("StartGun"));
		Do("_StartGun");
		Assert.True(Shown("ModeSelection"));
		Do("ModeDesert");
		Assert.True(Shown("LevelSelectionDesert"));
		Do("BackLevel", "ModeMountain");
		Assert.True(Shown("LevelSelectionMountain"));
		// Each page's back button returns to the page before it.
		Do("BackLevel", "BackMode");
		Assert.True(Shown("WeaponInventory"));
		Assert.False(Shown("ModeSelection") || Shown("GunsDetails[0]"));
		Do("BackMenu");
		Assert.True(Shown("Menu"));
		Assert.False(Shown("WeaponInventory"));
	}

	[Fact]
	public void Gun2WithoutGun1OffersItAndBuyGun1Takes300()
	{
		PlayerPrefs.SetInt("Cash", 350);
		Start("sniper");
		// Choosing Gun2 without owning Gun1 offers Gun1 for sale in place of StartGun.
		Do("wait 1.1", "PlayButton", "Gun1", "Gun2");
		Assert.True(Shown("buy[0]"));
		Assert.False(Shown("StartGun"));
		Do("BuyGun1");
		// BuyGun1 takes 300, from 350 to 50, and Gun2 stays the chosen weapon.
		Assert.Equal(50, PlayerPrefs.GetInt("Cash"));
		Assert.Equal(1, PlayerPrefs.GetInt("Gun1"));
		Assert.True(Shown("StartGun"));
		Assert.False(Shown("buy[0]"));
		Assert.Equal("50", Text("CashText"));
		Assert.True(AmericanSniperMenu.Weapon2 && !AmericanSniperMenu.Weapon1);
	}

	[Fact]
	public void BuyGun2WithTooLittleCashShowsCashRequirdForTwoSeconds()
	{
		PlayerPrefs.SetInt("Cash", 499);
		Start("sniper");
		Do("wait 1.1", "PlayButton", "Gun1", "Gun3");
		Assert.True(Shown("buy[1]"));
		Do("BuyGun2");
		// 499 is one short of the 500 that BuyGun2 costs; nothing is taken and the message clears
		// after 2 seconds.
		Assert.True(Shown("CashRequird"));
		Assert.Equal(0, PlayerPrefs.GetInt("Gun2"));
		Assert.Equal(499, PlayerPrefs.GetInt("Cash"));
		Do("wait 2");
		Assert.False(Shown("CashRequird"));
		PlayerPrefs.SetInt("Cash", 500);
		Do("BuyGun2");
		Assert.Equal(0, PlayerPrefs.GetInt("Cash"));
		Assert.Equal(1, PlayerPrefs.GetInt("Gun2"));
		Assert.True(AmericanSniperMenu.Weapon3 && !AmericanSniperMenu.Weapon1);
	}

	[Fact]
	public void AnUnlockedMissionShowsItsLevelAndHidesItsLock()
	{
		// DesertMission n unlocks LevelsDesert[n-1]: mission 3 shows [2], while [3], mission 4,
		// stays locked.
		PlayerPrefs.SetInt("DesertMission3", 1);
		PlayerPrefs.SetInt("MountainMission9", 1);
		Start("sniper");
		Assert.True(Shown("LevelsDesert[2]") && Shown("LevelsMountains[8]"));
		Assert.False(Shown("LocksDesert[2]") || Shown("LocksMountains[8]"));
		Assert.False(Shown("LevelsDesert[3]"));
		Assert.True(Shown("LocksDesert[3]"));
	}

	[Theory]
	[InlineData("_DesertLevel1", 1f, 2)]
	[InlineData("_DesertLevel7", 1.5f, 8)]
	[InlineData("_MountainLevel1", 1f, 12)]
	public void ALevelButtonShowsLoadingAndLoadsItsScene(string button, float seconds, int scene)
	{
		Start("sniper");
		Do("wait 1.1", button.Contains("Mountain") ? "ModeMountain" : "ModeDesert", button);
		Assert.True(Shown("Loading"));
		Assert.False(Shown("LevelSelectionDesert") || Shown("LevelSelectionMountain"));
		// 0.1 seconds before the load, the menu, scene 1, is still loaded.
		Do("wait " + (seconds - 0.1f));
		Assert.Equal(1, Application.loadedLevel);
		Do("wait 0.1");
		Assert.Equal(scene, Application.loadedLevel);
	}

	[Fact]
	public void LoadingnewShowsTheGunsInTurnRoundAndRound()
	{
		Start("sniper");
		// 130 frames are 2.6 seconds; only frames with exactly one gun shown count, and runs of
		// the same gun collapse into one turn.
		var order = Enumerable.Range(0, 130).Select(_ =>
		{
			Do("wait 0.02");
			return new[] { "gun1", "gun2", "gun3" }.Where(Shown).ToArray();
		}).Where(shown => shown.Length == 1).Select(shown => shown[0]).ToArray();
		var turns = order.Where((gun, i) => i == 0 || gun != order[i - 1]);
		Assert.Equal(new[] { "gun1", "gun2", "gun3", "gun1", "gun2", "gun3" }, turns.Take(6));
	}

	[Fact]
	public void FillAnimationMakerSwitchesTheAnimatorOffOnceTheBarIsFull()
	{
		Start("sniper");
		// The animator runs while the loading bar is part full and switches off once it reaches 1.
		Do("set LoadingBar Image.fillAmount 0.5");
		Assert.True(host.Find("LoadingBar").GetComponent<Animator>().enabled);
		Do("set LoadingBar Image.fillAmount 1");
		Assert.False(host.Find("LoadingBar").GetComponent<Animator>().enabled);
	}
}
