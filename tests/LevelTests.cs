/*
 * Plays American Sniper's hunt scenes through Host and reads back active objects, texts, time
 * scale and the loaded level. Script state is changed with set commands, static fields or
 * PlayerPrefs. Hunt starts a scene and presses huntgo, which switches the description off and the
 * hunt on. Kills, the timer, the fail trigger and health are forced with set, so a level can be
 * made to clear or fail. Waits are frame counts of 0.02 seconds, and every command that is not a
 * wait also runs one frame.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Playing {

	void Hunt(int level)
	{
		Start("sniper", level);
		Do("huntgo");
	}

	[Fact]
	public void TheDescriptionHidesTheHuntUntilHuntgo()
	{
		Start("sniper", 2);
		var hunt = new[] { "Player", "Gameplay", "Animal", "SniperControls" };
		// Before huntgo none of the hunt's objects is active, while Animationsofanimal and
		// offdescription are.
		Assert.DoesNotContain(hunt, Shown);
		Assert.True(Shown("Animationsofanimal") && Shown("offdescription"));
		Do("huntgo");
		Assert.All(hunt, name => Assert.True(Shown(name)));
		Assert.False(Shown("Animationsofanimal") || Shown("offdescription"));
	}

	[Fact]
	public void TheHudCountsDownFrom100AndShowsTheKills()
	{
		Hunt(5);
		// A set with a Class.member pair and no object sets that class's static field.
		Do("set Hit_Body.killcounter 2", "wait 1");
		// A little over a second has run, counting one frame for the load and one for each
		// command, so the countdown from 100 reads 01:38:9 and one more digit.
		Assert.Matches(@"^01:38:9\d$", Text("TimerShow"));
		Assert.Equal("2", Text("Kills"));
		// The objective label counts the kills against the level's target of 3.
		Assert.Contains("Kill 3 Enemies[2/3]", Engine.labels);
	}

	[Theory]
	[InlineData(2, 1, 10, "DesertMission1")]
	[InlineData(3, 2, 10, "DesertMission2")]
	[InlineData(12, 1, 70, "MountainMission1")]
	[InlineData(18, 5, 300, "MountainMission7")]
	[InlineData(11, 6, 50, null)]
	public void KillingTheLevelsCountClearsItWithItsRewardAndUnlocksItsMission(int level, int kills, int cash, string mission)
	{
		// Cash and Score start at 5 and 7, so the rewards show as what is added to them.
		PlayerPrefs.SetInt("Cash", 5);
		PlayerPrefs.SetInt("Score", 7);
		Hunt(level);
		// One kill short, 3.5 seconds bring no clear screen; reaching the count does.
		Do("set Hit_Body.killcounter " + (kills - 1), "wait 3.5");
		Assert.False(Shown("clearscreen"));
		Do("set Hit_Body.killcounter " + kills, "wait 3.5");
		Assert.True(Shown("clearscreen"));
		Assert.Equal(5 + cash, PlayerPrefs.GetInt("Cash"));
		// A clear adds 50 to the score whatever the level, taking 7 to 57, while the cash reward
		// varies: scene 2 pays 10, scene 18 pays 300.
		Assert.Equal(57, PlayerPrefs.GetInt("Score"));
		Assert.Equal(cash.ToString(), Text("AwardedCashClear"));
		Assert.Equal("57", Text("AwardedScoreClear"));
		// A clear stops time, and a second later the timer text is unchanged.
		Assert.Equal(0f, Time.timeScale);
		var missions = Enumerable.Range(1, 9).SelectMany(n => new[] { "DesertMission" + n, "MountainMission" + n });
		// SingleOrDefault over the 18 mission keys gives null when none is 1 and throws when two
		// are, so a level unlocks at most its one mission; scene 11 unlocks none.
		Assert.Equal(mission, missions.SingleOrDefault(m => PlayerPrefs.GetInt(m) == 1));
		var timer = Text("TimerShow");
		Do("wait 1");
		Assert.Equal(timer, Text("TimerShow"));
	}

	[Fact]
	public void AClearedLevelShowsItsLevelInTheMenu()
	{
		Hunt(2);
		Do("set Hit_Body.killcounter 1", "wait 3.5", "menubutton");
		// The menu is scene 1, where the mission unlocked by clearing scene 2 shows
		// LevelsDesert[0] without its lock.
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(Shown("LevelsDesert[0]"));
		Assert.False(Shown("LocksDesert[0]"));
	}

	[Theory]
	[InlineData("set Gameplay Gameplay.myTimer 0")]
	[InlineData("set Tiggerfail.fail true")]
	[InlineData("set HealthBar Image.fillAmount 0")]
	public void TheTimerTheFailTriggerOrNoHealthFailTheLevelAfterThreeSeconds(string cause)
	{
		PlayerPrefs.SetInt("Cash", 5);
		Hunt(2);
		Do(cause, "wait 2.5");
		// Failing shows its screen about three seconds later: not after 2.5 seconds, but after
		// 3.5.
		Assert.False(Shown("failscreen"));
		Do("wait 1");
		Assert.True(Shown("failscreen"));
		Assert.False(Shown("clearscreen"));
		// A fail awards nothing and leaves Cash at 5.
		Assert.Equal("0", Text("AwardedCashFail"));
		Assert.Equal("0", Text("AwardedScoreFail"));
		Assert.Equal(5, PlayerPrefs.GetInt("Cash"));
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void PauseResumeRestartNextAndMenu()
	{
		Hunt(3);
		Do("pausebutton");
		Assert.True(Shown("pausescreen"));
		// Pause stops time and switches off the camera's RadarSystem.
		Assert.Equal(0f, Time.timeScale);
		Assert.False(host.Find("MainCamera").GetComponent<RadarSystem>().enabled);
		Do("Resumebutton");
		Assert.False(Shown("pausescreen"));
		Assert.Equal(1f, Time.timeScale);
		// Restart zeroes the static kill counter at once.
		Do("set Hit_Body.killcounter 1", "Restartbutton");
		Assert.Equal(0, Hit_Body.killcounter);
		// The restart reloads scene 3 about two seconds later: Player is still up after 1.9
		// seconds, and with the fresh scene's description back it is hidden after 2.1.
		Do("huntgo", "wait 1.9");
		Assert.True(Shown("Player"));
		Do("wait 0.2");
		Assert.Equal(3, Application.loadedLevel);
		Assert.False(Shown("Player"));
		Do("nextbutton");
		// nextbutton loads the next scene, 4, and menubutton loads scene 1.
		Assert.Equal(4, Application.loadedLevel);
		Do("menubutton");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void TheAnimalWalksInAttacksAndKillsThePlayer()
	{
		Hunt(2);
		Do("wait 6");
		var animal = host.Find("Animal").transform.position;
		// After 6 seconds the animal is within 10 units of the origin and has attacked, showing
		// Blood and Detector and taking health off without emptying it.
		Assert.InRange(Vector3.Distance(animal, default(Vector3)), 0f, 10f);
		Assert.True(Shown("Blood") && Shown("Detector"));
		Assert.InRange(host.Find("HealthBar").GetComponent<UnityEngine.UI.Image>().fillAmount, 0.5f, 0.99f);
		Do("wait 60");
		// 60 more seconds of attacks empty the health bar, which fails the level.
		Assert.Equal(0f, host.Find("HealthBar").GetComponent<UnityEngine.UI.Image>().fillAmount);
		Assert.True(Shown("failscreen"));
	}

	[Fact]
	public void AnAnimalOutsideItsActivationDistanceStaysPut()
	{
		Start("sniper", 2);
		Do("set Animal Animal_attack.ActivationDistance 20", "huntgo", "wait 2");
		// The animal starts at (0, 0, 25), 25 units from the origin and beyond the activation
		// distance of 20, so it does not move and its rigidbody stays frozen on all axes.
		Assert.Equal(new Vector3(0, 0, 25), host.Find("Animal").transform.position);
		Assert.Equal(RigidbodyConstraints.FreezeAll, host.Find("Animal").GetComponent<Rigidbody>().constraints);
	}

	[Fact]
	public void BloodRemoveHidesTheBloodOnceTheEnemyIsDestroyed()
	{
		Hunt(2);
		Do("wait 6");
		Assert.True(Shown("Blood"));
		// BloodRemove watches this list, so a second enemy is added to show the blood staying
		// while any enemy on it remains.
		host.Find("BloodRemove").GetComponent<BloodRemove>().Enemies = new[] { host.Find("Animal"), new GameObject("Animal2") };
		Do("destroy Animal", "wait 0.02");
		Assert.Null(host.Find("Animal"));
		Assert.False(Shown("Blood"));
		// the next enemy's hit shows the blood again, and it stays until that enemy is destroyed too
		host.Find("Blood").SetActive(true);
		Do("wait 0.1");
		Assert.True(Shown("Blood"));
		Do("destroy Animal2", "wait 0.02");
		Assert.False(Shown("Blood"));
	}

	[Fact]
	public void LighttFlashesABCAndDInTurnForEver()
	{
		Start("sniper", 2);
		var lights = new[] { "a", "b", "c", "d" };
		var was = lights.ToDictionary(l => l, Shown);
		var flashes = new System.Collections.Generic.List<string>();
		for (int frame = 0; frame < 450; frame++)
		{
			Do("wait 0.02");
			// A light counts as a flash on the frame it goes from shown to hidden; 450 frames are
			// 9 seconds.
			flashes.AddRange(lights.Where(l => was[l] && !Shown(l)));
			foreach (var l in lights) was[l] = Shown(l);
		}
		// The first six flashes run a, b, c, d and then start over.
		Assert.Equal(new[] { "a", "b", "c", "d", "a", "b" }, flashes.Take(6));
	}

	[Fact]
	public void TheBillboardTurnsToTheMainCamerasFacing()
	{
		Start("sniper", 2);
		Quaternion camera = host.Find("MainCamera").transform.rotation, billboard = host.Find("Billboard").transform.rotation;
		Assert.True(Vector3.Distance(camera * Vector3.forward, billboard * Vector3.forward) < 1e-4f);
		Assert.True(Vector3.Distance(camera * Vector3.up, billboard * Vector3.up) < 1e-4f);
		// The billboard's forward differs from the world's, so the matches above do not come from
		// two unturned objects.
		Assert.True(Vector3.Distance(billboard * Vector3.forward, Vector3.forward) > 0.5f);
	}
}
