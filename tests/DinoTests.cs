/*
 * Drives the Dino Hunter menu through Host with clicks and waits, plus PlayerPrefs set before or
 * between commands, and checks which objects are active, the GUI labels and what was saved. Each
 * test starts from the empty PlayerPrefs that Playing's constructor leaves, and each Start or
 * StartWith builds a fresh host. Prefs written under one host stay for the next one in the same
 * test. Prices, rewards and energy costs are pinned by trying one unit short and then the exact
 * amount, which must leave zero.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DinoTests : Playing {

	// A player past the first run, with this cash, coins and energy.
	void StartWith(int cash, int coins, float energy = 1f)
	{
		// With these three flags at 1 the game keeps the cash, coins and energy written below
		// instead of granting a first run's 100 cash, 5 coins and full energy, as
		// ALaterRunKeepsWhatWasSaved checks.
		PlayerPrefs.SetInt("Amount100", 1);
		PlayerPrefs.SetInt("coinAmount5", 1);
		PlayerPrefs.SetInt("EnergyFillFirstTime", 1);
		PlayerPrefs.SetInt("buget", cash);
		PlayerPrefs.SetInt("coin", coins);
		PlayerPrefs.SetFloat("Energy", energy);
		Start("dino");
		// The menu comes up 8 seconds after the start, so every test that uses StartWith begins at
		// the menu.
		Do("wait 8");
	}

	bool Only(string shown, string family, int count)
	{
		// True when, among family[0] to family[count-1], just the object named shown is active;
		// with shown null, none is. Example: Only("Tutorial[0]", "Tutorial", 4) needs Tutorial[0]
		// on and Tutorial[1] to [3] off. Each of these names must exist in the scene, since Shown
		// reads activeSelf from what Find returns.
		return Enumerable.Range(0, count).All(i => Shown(family + "[" + i + "]") == (family + "[" + i + "]" == shown));
	}

	[Fact]
	public void AFirstRunGivesCashCoinsAndEnergyAndTheMenuComesAfterTheSplash()
	{
		Start("dino");
		// 7.9 seconds are 395 frames of 0.02 seconds, and the splash is still up with no GUI
		// labels; 5 more frames bring the menu.
		Do("wait 7.9");
		Assert.True(Shown("Loading"));
		Assert.False(Shown("Menu"));
		Assert.Empty(Engine.labels);
		Do("wait 0.1");
		Assert.True(Shown("Menu") && Shown("upperBarMenu") && Shown("lowerBarMenu"));
		Assert.True(Only("Tutorial[0]", "Tutorial", 4));
		// The labels are the cash and coin counts, each after a space.
		Assert.Equal(new[] { " 100", " 5" }, Engine.labels);
		Assert.Equal(100, PlayerPrefs.GetInt("buget"));
		Assert.Equal(5, PlayerPrefs.GetInt("coin"));
		Assert.Equal(1f, PlayerPrefs.GetFloat("Energy"));
	}

	[Fact]
	public void ALaterRunKeepsWhatWasSaved()
	{
		StartWith(40, 2, 0.5f);
		Assert.Equal(new[] { " 40", " 2" }, Engine.labels);
		Assert.Equal(0.5f, host.Find("Energy").GetComponent<UnityEngine.UI.Image>().fillAmount);
	}

	[Fact]
	public void TheWeaponStoreShowsCategoriesAndEachGunsEquipState()
	{
		PlayerPrefs.SetInt("unlocksniper2", 1);
		PlayerPrefs.SetInt("unlocksniper3", 1);
		// Gun holds the equipped gun's number, and its buttons sit at index Gun - 1: 1 gives
		// equipped_button[0] and 4 gives [3], so 6 marks sniper3 at [5].
		PlayerPrefs.SetInt("Gun", 6);
		StartWith(100, 5);
		Do("Guns_store_button");
		Assert.True(Shown("WeaponInventory") && Shown("weaponcategorytexture"));
		Assert.True(Only("Tutorial[1]", "Tutorial", 4));
		Do("SnipersStore");
		Assert.True(Shown("Snipers") && Shown("weaponselectiontexture"));
		// Each sniper button opens that gun's page: sniper1 is not unlocked, so neither button
		// shows; sniper2 is unlocked but not equipped, so equip shows; sniper3 is equipped.
		Do("sniper1_button");
		Assert.True(Only("Guns[3]", "Guns", 8));
		Assert.False(Shown("equip_button[3]") || Shown("equipped_button[3]"));
		Do("sniper2_button");
		Assert.True(Shown("equip_button[4]"));
		Assert.False(Shown("equipped_button[4]"));
		Do("sniper3_button");
		Assert.True(Shown("equipped_button[5]"));
		Assert.False(Shown("equip_button[5]"));
		Do("BackWeaponInventory");
		Assert.True(Shown("weaponcategorytexture") && Only(null, "Guns", 8));
		Do("backto_menufromWeapon");
		Assert.True(Shown("Menu"));
		Assert.False(Shown("WeaponInventory"));
	}

	[Fact]
	public void BuyingSniper1TakesItsCashAndOffersToEquipIt()
	{
		Start("dino");
		// A first run grants 100 cash, and Sniper1 takes all of it, leaving 0.
		Do("wait 8", "Buy_Sniper1");
		Assert.Equal(0, PlayerPrefs.GetInt("buget"));
		Assert.Equal(1, PlayerPrefs.GetInt("unlocksniper1"));
		Assert.True(Shown("equip_button[3]"));
		Assert.Equal(" 0", Engine.labels[0]);
	}

	[Theory]
	[InlineData("Buy_M4", 500, 0, "unlockM4")]
	[InlineData("Buy_MP5", 300, 0, "unlockMP5")]
	[InlineData("Buy_Ak47", 1000, 30, "unlockAk47")]
	[InlineData("Buy_Sniper2", 400, 0, "unlocksniper2")]
	[InlineData("Buy_sniper3", 800, 20, "unlocksniper3")]
	[InlineData("Buy_Shotgun1", 200, 0, "unlockshotgun1")]
	[InlineData("Buy_Shotgun2", 500, 0, "unlockshotgun2")]
	public void EachGunCostsItsCashAndCoinsAndTooLittleShowsNotEnoughCashForTwoSeconds(string buy, int cash, int coins, string unlock)
	{
		// One cash short must fail and leave the gun locked; the NotEnoughCash message then clears
		// after 2 seconds.
		StartWith(cash - 1, coins);
		Do(buy);
		Assert.True(Shown("NotEnoughCash"));
		Assert.Equal(0, PlayerPrefs.GetInt(unlock));
		Do("wait 2");
		Assert.False(Shown("NotEnoughCash"));
		// Guns that also cost coins are tried one coin short with full cash; the unlock flag is
		// still 0 from the first try, since prefs carry over between hosts.
		if (coins > 0)
		{
			StartWith(cash, coins - 1);
			Do(buy);
			Assert.Equal(0, PlayerPrefs.GetInt(unlock));
		}
		StartWith(cash, coins);
		Do(buy);
		Assert.Equal(1, PlayerPrefs.GetInt(unlock));
		// The exact price must leave both balances at zero, which pins each cost: Buy_Ak47 fails
		// at 999 cash, fails again at 29 coins, and leaves 0 and 0 from 1000 and 30.
		Assert.Equal(0, PlayerPrefs.GetInt("buget"));
		Assert.Equal(0, PlayerPrefs.GetInt("coin"));
	}

	[Fact]
	public void EquippingAGunShowsOnlyItsEquippedButtonAndSniper1EndsTheTutorial()
	{
		PlayerPrefs.SetInt("unlockM4", 1);
		PlayerPrefs.SetInt("unlocksniper1", 1);
		StartWith(0, 0);
		Do("Equipped_M4");
		Assert.Equal(1, PlayerPrefs.GetInt("Gun"));
		// Equipping M4 sets Gun to 1 and shows only its equipped button, while Tutorial[0] stays
		// up until sniper1 is equipped.
		Assert.True(Only("equipped_button[0]", "equipped_button", 8) && Only(null, "equip_button", 8));
		Assert.True(Shown("Tutorial[0]"));
		Do("Equipped_Sniper1");
		Assert.Equal(4, PlayerPrefs.GetInt("Gun"));
		Assert.True(Only("equipped_button[3]", "equipped_button", 8));
		// Equipping sniper1 hides all four tutorial steps.
		Assert.True(Only(null, "Tutorial", 4));
	}

	[Fact]
	public void TheCurrencyStoreTradesCashAndCoinsAndTooLittleShowsNotEnoughResources()
	{
		StartWith(100, 9);
		Do("Buy_AmountAndEnergy");
		Assert.True(Shown("StoreForAmountAndEnergy"));
		// 9 coins are too few for the small cash bundle.
		Do("Buy_smallBundleCash");
		Assert.True(Shown("NotEnoughResources"));
		// The small coin bundle costs 100 cash and gives 3 coins: 100 and 9 become 0 and 12.
		Do("Buy_smallBundleCoin");
		Assert.Equal(0, PlayerPrefs.GetInt("buget"));
		Assert.Equal(12, PlayerPrefs.GetInt("coin"));
		// The small cash bundle costs 10 coins and gives 100 cash: 0 and 12 become 100 and 2.
		Do("Buy_smallBundleCash");
		Assert.Equal(100, PlayerPrefs.GetInt("buget"));
		Assert.Equal(2, PlayerPrefs.GetInt("coin"));
		Do("wait 2", "cross_Button");
		Assert.False(Shown("NotEnoughResources") || Shown("StoreForAmountAndEnergy"));
	}

	[Fact]
	public void EnergyIsBoughtUnlessTheBarIsFull()
	{
		StartWith(100, 0);
		// Energy starts full at 1, so the purchase is refused and no cash is taken.
		Do("Buy_smallBundleEnergy");
		Assert.True(Shown("EnergyFull"));
		Assert.Equal(100, PlayerPrefs.GetInt("buget"));
		StartWith(40, 0, 0.25f);
		// The small energy bundle costs 30 cash and adds 0.5: 40 and 0.25 become 10 and 0.75.
		Do("Buy_smallBundleEnergy");
		Assert.Equal(10, PlayerPrefs.GetInt("buget"));
		Assert.Equal(0.75f, PlayerPrefs.GetFloat("Energy"));
		// 10 cash is too little for the large bundle, and energy stays at 0.75.
		Do("Buy_largeBundleEnergy");
		Assert.True(Shown("NotEnoughResources"));
		Assert.Equal(0.75f, PlayerPrefs.GetFloat("Energy"));
	}

	[Fact]
	public void BeginHuntShowsTheEquippedGunOrNoWeapon()
	{
		StartWith(0, 0);
		// Assert.Contains needs a whole line equal to the name, which Show prints only for an
		// object with no position, turn, text, fill or switched-off part.
		var listed = Listed("PlayButton");
		Assert.Contains("BeginHuntToNext", listed);
		Assert.Contains("noweaponequipped", listed);
		Assert.DoesNotContain(listed, l => l.StartsWith("GunEquipped"));
		// Gun 4, written straight to the prefs, shows as GunEquipped[3] once the page is left and
		// opened again.
		PlayerPrefs.SetInt("Gun", 4);
		Do("backto_menufromBeginhunt");
		listed = Listed("PlayButton");
		Assert.DoesNotContain("noweaponequipped", listed);
		Assert.Equal(new[] { "GunEquipped[3]" }, listed.Where(l => l.StartsWith("GunEquipped")));
	}

	// The objects on the screen after that command.
	string[] Listed(string command)
	{
		// Clearing the writer leaves only the screen that Host.Do prints after this command.
		screen.GetStringBuilder().Clear();
		Do(command);
		// Trim drops Show's two-space indent and the \r of a Windows line end.
		return screen.ToString().Split('\n').Select(l => l.Trim()).ToArray();
	}

	[Fact]
	public void ASeriesOpensWithAGunOfItsKindAtTheBoxOfItsNextMission()
	{
		PlayerPrefs.SetInt("unlocksniper2", 1);
		// With mission 2 and 150 XP the level badge is Levels[2] of 21, and the sniper series
		// shows box [2] with description [3].
		PlayerPrefs.SetInt("SniperMission", 2);
		PlayerPrefs.SetInt("XP", 150);
		StartWith(0, 0);
		Do("PlayButton", "Play_Button_Levelselection");
		Assert.True(Shown("levelselection"));
		Assert.True(Only("Levels[2]", "Levels", 21));
		Do("Sniper_Series");
		Assert.True(Shown("SnipersLevelsBoxes[2]") && Shown("LevelsDescriptionBoxObject[3]"));
		Assert.False(Shown("SnipersLevelsBoxes[0]") || Shown("Locked[1]"));
		Do("Rifles_Series");
		// Each series shows its own lock: Locked[2] for rifles, Locked[0] for shotguns.
		Assert.True(Only("Locked[2]", "Locked", 3));
		Do("Shotgun_Series");
		Assert.True(Only("Locked[0]", "Locked", 3));
		PlayerPrefs.SetInt("XP", 2001);
		// The badge follows XP within one frame: 2001 gives the last, Levels[20], and 101 gives
		// Levels[2] as 150 did.
		Do("wait 0.02");
		Assert.True(Only("Levels[20]", "Levels", 21));
		PlayerPrefs.SetInt("XP", 101);
		Do("wait 0.02");
		Assert.True(Only("Levels[2]", "Levels", 21));
	}

	[Fact]
	public void HuntingASniperLevelTakesEnergyAndLoadsItsSceneAfterEightSeconds()
	{
		Start("dino");
		// From a first run's 100 cash this buys and equips sniper1, then opens the sniper series.
		Do("wait 8", "Buy_Sniper1", "Equipped_Sniper1", "PlayButton", "Play_Button_Levelselection", "Sniper_Series");
		Assert.True(Shown("SnipersLevelsBoxes[0]"));
		Do("Hunt_Sniper_Level_1");
		// Hunting takes 0.1 of the energy bar, from 1 to 0.9.
		Assert.Equal(0.9f, PlayerPrefs.GetFloat("Energy"));
		Assert.True(Shown("Loading"));
		Do("wait 7.9");
		Assert.False(host.ended);
		Do("wait 0.1");
		// Eight seconds after the hunt the game asks for scene 6, which Scenes.Build cannot build,
		// so the host ends and says so; the \r is dropped so the last line matches on either line
		// end.
		Assert.True(host.ended);
		Assert.EndsWith("level 6 is not in this code\n", screen.ToString().Replace("\r", ""));
	}

	[Fact]
	public void HuntingNeedsAGunAndEnergyButBonusLevelsDoNot()
	{
		StartWith(0, 0);
		Do("Hunt_Rifle_Level_1");
		// Gun 0 means no gun is equipped, so a hunt shows EquippedWeaponToplay for 2 seconds.
		Assert.True(Shown("EquippedWeaponToplay"));
		Do("wait 2");
		Assert.False(Shown("EquippedWeaponToplay"));
		PlayerPrefs.SetInt("Gun", 1);
		// 0.05 energy is below the 0.1 that a hunt takes.
		PlayerPrefs.SetFloat("Energy", 0.05f);
		Do("Hunt_shotgun_Level_4");
		Assert.True(Shown("EnergyRequired"));
		Assert.False(Shown("Loading"));
		PlayerPrefs.SetInt("Gun", 0);
		// A bonus level loads with no gun and 0.05 energy; it asks for scene 2, which ends the
		// host.
		Do("Hunt_Bonus_Level_1", "wait 8");
		Assert.True(host.ended);
		Assert.Contains("level 2 is not in this code", screen.ToString());
	}

	[Fact]
	public void QuitAsksNoGoesBackYesQuitsAndSoundSwitchesTheVolume()
	{
		StartWith(0, 0);
		Do("Quit_button");
		Assert.True(Shown("quit"));
		// The quit dialog hides the upper bar and the GUI labels.
		Assert.False(Shown("upperBarMenu"));
		Assert.Empty(Engine.labels);
		Do("No_quit");
		Assert.False(Shown("quit"));
		Assert.NotEmpty(Engine.labels);
		// sound_on mutes the listener and shows soundoff; sound_off turns the volume back to 1.
		Do("sound_on");
		Assert.Equal(0f, AudioListener.volume);
		Assert.True(Shown("soundoff"));
		Do("sound_off");
		Assert.Equal(1f, AudioListener.volume);
		// Host.Do runs a frame after the click, and AfterFrame ends the host once Engine.quit is
		// set.
		Do("Quit_button", "yes_quit");
		Assert.True(host.ended);
	}
}
