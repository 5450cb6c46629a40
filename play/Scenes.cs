/*
 * Builds a scene in code. Build picks a builder by game and level. Each builder makes scripts on
 * objects of their own and links some fields by hand; Wire then fills every still-empty public
 * Unity-object field with a placeholder named after the field, and Place moves named placeholders
 * under a page object and can switch them off. Every object made here joins Engine.objects when it
 * is created, so Place and the host can find it by name. Hand links must come before Wire, which
 * keeps non-null fields, and Place must come after the Wire that creates what it looks up.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Builds each scene in code the way the Unity editor wires it.
public static class Scenes {

	// Builds scene `level` of the game ("sniper" or "dino"); false where this code has none.
	public static bool Build(string game, int level)
	{
		// Dino has only scene 1, so any other dino level falls to the next test and returns false,
		// as does a sniper level above 21; every other sniper level from 2 upward shares the one
		// scene from Level.
		if (game == "dino" && level == 1) DinoMenu();
		else if (game != "sniper" || level > 21) return false;
		else if (level == 0) Wire(Script<Getname>()).getName.AddComponent<Text>();
		else if (level == 1) Menu();
		else Level();
		return true;
	}

	// The script on its own object with an AudioSource.
	static T Script<T>() where T : MonoBehaviour, new()
	{
		// The object is named after the class, so the host's set and destroy commands can find it
		// by that name.
		var go = new GameObject(typeof(T).Name);
		go.AddComponent<AudioSource>();
		return go.AddComponent<T>();
	}

	// Fills each public field that the scene has not set with a placeholder named after it; arrays as long as given.
	static T Wire<T>(T script, params (string field, int length)[] arrays) where T : MonoBehaviour
	{
		foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			var type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
			// Fields set before Wire are kept, and fields of non-Unity types such as numbers or
			// strings stay at their defaults.
			if (f.GetValue(script) != null || !typeof(UnityEngine.Object).IsAssignableFrom(type)) continue;
			if (!f.FieldType.IsArray) { f.SetValue(script, Placeholder(type, f.Name)); continue; }
			// An array field must be listed in arrays, or First throws; for example
			// ("LocksDesert", 9) gives nine elements named LocksDesert[0] to LocksDesert[8].
			var array = Array.CreateInstance(type, arrays.First(a => a.field == f.Name).length);
			for (int i = 0; i < array.Length; i++) array.SetValue(Placeholder(type, f.Name + "[" + i + "]"), i);
			f.SetValue(script, array);
		}
		return script;
	}

	static object Placeholder(Type type, string name)
	{
		if (type == typeof(GameObject)) return new GameObject(name);
		if (type == typeof(Transform)) return new GameObject(name).transform;
		// A component gets a new object of its own named after the field; any other Unity type is
		// made with its parameterless constructor.
		if (typeof(Component).IsAssignableFrom(type)) return new GameObject(name).AddComponent(type);
		var asset = (UnityEngine.Object)Activator.CreateInstance(type);
		asset.name = name;
		if (asset is GUISkin skin) skin.customStyles = new GUIStyle[5];
		return asset;
	}

	// Puts the named placeholders under the page that holds them in the editor (null: none), saved hidden where asked; "name[*]" takes every element.
	static void Place(string page, bool hidden, params string[] names)
	{
		// The page must already exist under exactly that name, or First throws; null leaves the
		// objects at the top level.
		var parent = page == null ? null : Engine.objects.First(go => go.name == page).transform;
		// A "[*]" name matches by prefix once its closing characters are trimmed: "Guns[*]"
		// becomes "Guns[", which takes Guns[0] to Guns[7] but not GunsDetails[0].
		foreach (var go in Engine.objects.Where(go => names.Any(n => go.name == n || n.EndsWith("[*]") && go.name.StartsWith(n.TrimEnd('*', ']')))))
		{
			go.transform.parent = parent;
			// Show lists only objects active in the hierarchy, so a hidden object and everything
			// under it leave the screen.
			if (hidden) go.SetActive(false);
		}
	}

	static void Menu()
	{
		Wire(Script<AmericanSniperMenu>(), ("GunsDetails", 3), ("LocksDesert", 9), ("LevelsDesert", 9), ("LocksMountains", 9), ("LevelsMountains", 9), ("buy", 2));
		Place("LevelSelectionDesert", false, "LocksDesert[*]", "LevelsDesert[*]");
		Place("LevelSelectionMountain", false, "LocksMountains[*]", "LevelsMountains[*]");
		Place("WeaponInventory", false, "GunsDetails[*]", "buy[*]", "StartGun", "CashRequird");
		new GameObject("AdManager").AddComponent<AdManager>();
		Wire(Script<Loadingnew>());
		var bar = new GameObject("LoadingBar");
		bar.AddComponent<Image>().fillAmount = 0;
		bar.AddComponent<Animator>();
		bar.AddComponent<FillAnimationMaker>();
	}

	static void Level()
	{
		// These two are wired only at the end, after their player, gameplay and animal links are
		// set, so Wire keeps those links.
		var description = Script<LevelStartDescription>();
		var gameplay = Script<Gameplay>();
		new GameObject("AdManager").AddComponent<AdManager>();
		var player = new GameObject("Player") { tag = "Player" };
		player.AddComponent<CapsuleCollider>();
		var camera = new GameObject("MainCamera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.AddComponent<RadarSystem>();
		// Turning 10 degrees about X and 90 about Y points the camera's forward along +X, tipped
		// 10 degrees down.
		camera.transform.rotation = Quaternion.Euler(10, 90, 0);
		new GameObject("Billboard").AddComponent<CameraFacingBillboard>();
		Wire(Script<Lightt>());
		var blood = new GameObject("Blood");
		var animal = new GameObject("Animal");
		animal.transform.position = new Vector3(0, 0, 25);
		var attack = animal.AddComponent<Animal_attack>();
		animal.AddComponent<Rigidbody>();
		animal.AddComponent<NavMeshAgent>();
		animal.AddComponent<Animation>();
		animal.AddComponent<CapsuleCollider>();
		// These links are set before Wire(attack) below, which would otherwise fill them with
		// empty placeholders.
		attack.Petroling = animal.AddComponent<PatrolBehavior>();
		attack.runningoff = animal.AddComponent<Activeforrunning>();
		animal.AddComponent<Hit_Body>();
		attack.model = attack.animalForDist = animal.transform;
		attack.rayobject = animal;
		attack.player = attack.playerForDist = player.transform;
		attack.attackDist = 10;
		attack.bloodtexture = blood;
		attack.PointForAttack = new GameObject("PointForAttack").transform;
		attack.PointForAttack.position = new Vector3(0, 0, 3);
		Wire(attack);
		var bloodRemove = Script<BloodRemove>();
		bloodRemove.Enemies = new[] { animal };
		bloodRemove.bloodTexture = blood;
		description.player = player;
		description.Gameplay = gameplay.gameObject;
		description.Animals = animal;
		Wire(description);
		Wire(gameplay);
		Place("SniperControls", false, "TimerShow", "Kills", "Shield", "HealthBar", "Detector", "Blood", "Muzzel");
		Place("clearscreen", false, "AwardedCashClear", "AwardedScoreClear");
		Place("failscreen", false, "AwardedCashFail", "AwardedScoreFail");
		Place(null, true, "pausescreen", "failscreen", "clearscreen", "a", "b", "c", "d");
	}

	static void DinoMenu()
	{
		Wire(Script<MenuDinoHunterWithStoreWork>(), ("Tutorial", 4), ("equipped_button", 8), ("equip_button", 8), ("Guns", 8), ("GunEquipped", 8), ("BuyNow", 8),
			("Levels", 21), ("LevelsDescriptionBoxObject", 4), ("SnipersLevelsBoxes", 8), ("ShotgunLevelsBoxes", 4), ("RiflesLevelsBoxes", 5), ("BonusLevelsBoxes", 4), ("Locked", 6));
		Place("WeaponInventory", false, "Guns[*]", "backtoMenu", "WeaponSystemLowerBar", "weaponcategorytexture", "weaponselectiontexture", "AssualtRifles", "ShotGuns", "Snipers");
		// Each gun's buttons go under their own Guns[i]. The bound 8 matches the lengths given
		// above, and a Guns[8] page would not exist.
		for (int i = 0; i < 8; i++) Place("Guns[" + i + "]", false, "BuyNow[" + i + "]", "equip_button[" + i + "]", "equipped_button[" + i + "]");
		Place("BeginHuntToNext", true, "GunEquipped[*]");
		Place("BeginHuntToNext", false, "noweaponequipped");
		Place("levelselection", false, "Levels[*]", "Locked[3]", "Locked[4]", "Locked[5]");
		Place("levelselection", true, "LevelsDescriptionBoxObject[*]");
		// These boxes are switched off inside description boxes that are themselves off, so Show
		// lists neither until both are turned on.
		Place("LevelsDescriptionBoxObject[0]", true, "BonusLevelsBoxes[*]");
		Place("LevelsDescriptionBoxObject[1]", true, "RiflesLevelsBoxes[*]");
		Place("LevelsDescriptionBoxObject[1]", false, "Locked[2]");
		Place("LevelsDescriptionBoxObject[2]", true, "ShotgunLevelsBoxes[*]");
		Place("LevelsDescriptionBoxObject[2]", false, "Locked[0]");
		Place("LevelsDescriptionBoxObject[3]", true, "SnipersLevelsBoxes[*]");
		Place("LevelsDescriptionBoxObject[3]", false, "Locked[1]");
	}
}
