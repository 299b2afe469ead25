// The build's scene list, each scene built from the project's components with the values a scene
// file would hold. Objects that a component's fields point to are named after those fields.
using System;
using System.Reflection;
using GUIAnimator;
using GUIAnimatorDemo;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// Start calls Register every time, so this flag keeps each scene from being added twice.
	/// </summary>
	static bool registered;

	public static void Register()
	{
		if (registered) return;
		registered = true;
		// Selection gives the four maps' level screens lv_no 3 to 6, which load Dust, city, jungle
		// and building only while these keep their places after loadlevel, selection and
		// weaponPannel.
		Engine.AddScene("loadlevel", () => new GameObject("loadlevel").AddComponent<loadlevel>());
		Engine.AddScene("selection", Selection);
		Engine.AddScene("weaponPannel", Shop);
		Engine.AddScene("Dust", Mission<InGame>);
		Engine.AddScene("city", Mission<InGameAssult>);
		Engine.AddScene("jungle", Mission<InGameBank>);
		Engine.AddScene("building", Mission<InGameBuilding>);
		Engine.AddScene("Game menu", Menu);
		Engine.AddScene("GUIAnimatorDemo", Demo);
	}

	/// <summary>Gives every empty public field that points at an object a new object named after it
	/// (prefix first) holding the component that the field's type asks for.</summary>
	static T Fill<T>(T c, string prefix = "") where T : Component
	{
		// Only fields that are still null are filled, so whatever a caller sets before Fill stays;
		// array, number and string fields are never filled.
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Type t = f.FieldType;
			if (f.GetValue(c) != null) continue;
			// Objects are named prefix plus field name; a component field gets a new object
			// holding that component, or a GAui where the field is typed GUIAnim.
			if (t == typeof(GameObject)) f.SetValue(c, new GameObject(prefix + f.Name));
			else if (t == typeof(Transform)) f.SetValue(c, new GameObject(prefix + f.Name).transform);
			else if (t == typeof(Sprite) || t == typeof(AudioClip))
			{
				// Sprites and audio clips are created bare and named after the field without the
				// prefix.
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(t);
				asset.name = f.Name;
				f.SetValue(c, asset);
			}
			else if (typeof(Component).IsAssignableFrom(t)) f.SetValue(c, new GameObject(prefix + f.Name).AddComponent(t == typeof(GUIAnim) ? typeof(GAui) : t));
		}
		return c;
	}

	/// <summary>
	/// Returns the first object of that exact name, so names looked up here have to be unique.
	/// </summary>
	static GameObject Named(string name)
	{
		foreach (GameObject g in Engine.Objects)
			if (g.name == name) return g;
		throw new ArgumentException("no object " + name);
	}

	/// <summary>
	/// Both names must already exist, usually made by Fill, or Named throws.
	/// </summary>
	static void Under(string parent, params string[] children)
	{
		foreach (string c in children) Named(c).transform.parent = Named(parent).transform;
	}

	static GAui[] Anims(params string[] names)
	{
		return Array.ConvertAll(names, n => new GameObject(n).AddComponent<GAui>());
	}

	/// <summary>
	/// Shared by every scene except loadlevel and GUIAnimatorDemo.
	/// </summary>
	static void Common()
	{
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<AudioSource>();
		new GameObject("AddCall").AddComponent<AdmobUnityCBAddCallMaster>();
		new GameObject("GUIAnimSystem").AddComponent<GSui>();
	}

	static void Menu()
	{
		Common();
		GameMenu menu = Fill(new GameObject("GameMenu").AddComponent<GameMenu>());
		// Toggling togglebtn calls Joy_Settings, the wiring a scene file would hold.
		menu.togglebtn.onValueChanged = on => menu.Joy_Settings();
		// Under moves the three dialogs below Game_Settings_Dialog; only Control and Graphics are
		// hidden here.
		Under("Game_Settings_Dialog", "General_dialog", "Control_dialog", "Graphics_dialog");
		menu.Control_dialog.SetActive(false);
		menu.Graphics_dialog.SetActive(false);
		ControlBackground settings = new GameObject("ControlBackground").AddComponent<ControlBackground>();
		// Set before Fill, which skips non-null fields, so these three stay the menu's animations.
		settings.menuAnims = Anims("Play_anim", "Settings_anim", "More_anim");
		Fill(settings);
		// Both toggles are switched on before their handlers are attached, so this sets the
		// starting state without calling MusicOn_toggle or SoundOn_toggle.
		settings.musicOnTogglebtn.isOn = true;
		settings.SoundOnTogglebtn.isOn = true;
		settings.musicOnTogglebtn.onValueChanged = on => settings.MusicOn_toggle();
		settings.SoundOnTogglebtn.onValueChanged = on => settings.SoundOn_toggle();
	}

	static void Shop()
	{
		Common();
		weaponSelection shop = new GameObject("weaponSelection").AddComponent<weaponSelection>();
		// One cost per weapon in weapons_objects order: M1911 0, MP5 500, and so on up to Bow
		// 2500, then Knife 0; total_weapons matches the nine.
		shop.NeedScore = new[] { 0, 500, 800, 1000, 1200, 1500, 2000, 2500, 0 };
		shop.total_weapons = 9;
		shop.weapons_objects = Array.ConvertAll(new[] { "M1911", "MP5", "M4", "AK47", "Shotgun", "Sniper", "Katana", "Bow", "Knife" }, n => new GameObject(n));
		foreach (GameObject w in shop.weapons_objects) w.SetActive(false);
		shop.bottm_buttons_Anim = Anims("Next_button", "Back_button");
		Fill(shop);
		Under("Buy_need_btn", "scoreNeedTxt");
		shop.StorePannel_Anim.gameObject.SetActive(false);
		shop.NotEnough_COINS_Paneel.gameObject.SetActive(false);
	}

	static void Selection()
	{
		Common();
		MAINSelection main = new GameObject("MAINSelection").AddComponent<MAINSelection>();
		// Each GUIAnim[] field gets a one-element array whose object carries the field's name,
		// since Fill leaves arrays alone.
		foreach (FieldInfo f in typeof(MAINSelection).GetFields())
			if (f.FieldType == typeof(GUIAnim[])) f.SetValue(main, Anims(f.Name));
		Fill(main);
		new GameObject("MissionSelect").AddComponent<MissionSelect>();
		new GameObject("MissionSelectAssult").AddComponent<MissionSelectAssult>();
		// Rows are the maps Dust, city, jungle and building; columns are level mode, zombies,
		// hostages and bombs.
		Type[][] maps = {
			new[] { typeof(managerSelection), typeof(ZombieMap1), typeof(HostageSelection), typeof(BombSelection) },
			new[] { typeof(LevelModeAssult), typeof(ZombieSelectionAssult), typeof(HostageSelectionAssult), typeof(BombSelectionAssult) },
			new[] { typeof(LevelModeJungle), typeof(ZombieSelectionJungle), typeof(HostageSelectionJungle), typeof(BombSelectionJungle) },
			new[] { typeof(LevelModeBuilding), typeof(ZombieSelectionBuilding), typeof(HostageSelectionBuilding), typeof(BombSelectionBuilding) },
		};
		for (int map = 0; map < maps.Length; map++)
			foreach (Type t in maps[map])
			{
				// The prefix, as in ZombieSelectionJungle.level_loading, keeps the sixteen
				// screens' like-named field objects apart for Named.
				Component screen = Fill(new GameObject(t.Name).AddComponent(t), t.Name + ".");
				// lv_no is 3 plus the row, so ZombieSelectionJungle in row 2 loads build index 5,
				// the jungle scene; each type needs a public lv_no field.
				t.GetField("lv_no").SetValue(screen, 3 + map);
			}
	}

	static void Mission<T>() where T : MonoBehaviour, new()
	{
		Common();
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.AddComponent<FPSPlayer>();
		player.AddComponent<CapsuleCollider>();
		string[] weapons = { "M1911", "MP5", "M4", "AK47", "Shotgun", "Sniper", "Katana", "Knife", "Frag Grenade" };
		foreach (string name in weapons)
		{
			// The grenade's object becomes Frag_Grenade, while weapon_name keeps the space.
			GameObject weapon = new GameObject(name.Replace(" ", "_"));
			weapon.transform.parent = player.transform;
			WeaponBehavior ammo = weapon.AddComponent<WeaponBehavior>();
			// The grenade holds 1 with 3 left, and every other weapon holds 30 with 90 left; only
			// M1911 starts active.
			ammo.ammo = name == "Frag Grenade" ? 1 : 30;
			ammo.bulletsLeft = name == "Frag Grenade" ? 3 : 90;
			weapon.AddComponent<AmmoCount>();
			weapon.AddComponent<activatorGunner>().weapon_name = name;
			weapon.SetActive(name == "M1911");
		}

		// Fifteen points at x = 5, 10, up to 75; the spawners place thing n at SpawnPosition[n -
		// 1], and 15 is the highest count in LevelSelection.
		GameObject[] spawns = new GameObject[15];
		for (int i = 0; i < spawns.Length; i++)
		{
			spawns[i] = new GameObject("SpawnPoint" + (i + 1));
			spawns[i].transform.position = new Vector3(5 * (i + 1), 0, 0);
		}
		GameObject enemy = new GameObject("Enemy");
		enemy.AddComponent<CharacterDamage>();
		EnemyHealth health = enemy.AddComponent<EnemyHealth>();
		health.total_health = 100;
		health.Healthbar = new GameObject("Healthbar");
		health.Healthbar.transform.parent = enemy.transform;
		health.health_bar = health.Healthbar.AddComponent<Image>();
		GameObject zombie = new GameObject("Zombie");
		zombie.AddComponent<CharacterDamage>();
		GameObject bomb = new GameObject("Bomb");
		bomb.tag = "bomb";
		bomb.AddComponent<BoxCollider>();
		bomb.AddComponent<NewBombTrigger>();
		GameObject hostage = new GameObject("Hostage");
		hostage.AddComponent<NewRescueHostage>();
		// The bar is made here and found again by name just below, to put it under the hostage.
		hostage.AddComponent<HostageConvas>().health_ = new GameObject("HostageBar");
		Named("HostageBar").transform.parent = hostage.transform;
		// The four templates are handed to Engine.Prefab before the spawners get them as Enemy.
		foreach (GameObject prefab in new[] { enemy, zombie, bomb, hostage }) Engine.Prefab(prefab);

		SpawnerList list = new GameObject("INSATIATEAIS").AddComponent<SpawnerList>();
		list.SpawnPosition = spawns;
		list.Enemy = enemy;
		InsantiateAiZombies zombies = new GameObject("insazombies").AddComponent<InsantiateAiZombies>();
		zombies.SpawnPosition = spawns;
		zombies.Enemy = zombie;
		bombsInsantiate bombs = new GameObject("bombsinstiate").AddComponent<bombsInsantiate>();
		bombs.SpawnPosition = spawns;
		bombs.Enemy = bomb;
		HostageInsantiate hostages = new GameObject("hosatgaeins").AddComponent<HostageInsantiate>();
		hostages.SpawnPosition = spawns;
		hostages.Enemy = hostage;

		T controller = new GameObject(typeof(T).Name).AddComponent<T>();
		// Public fields of the four spawner types get the shared spawners before Fill, which would
		// otherwise give each field a new empty one.
		foreach (FieldInfo f in typeof(T).GetFields())
		{
			Component shared = f.FieldType == typeof(SpawnerList) ? list : f.FieldType == typeof(InsantiateAiZombies) ? zombies
				: f.FieldType == typeof(bombsInsantiate) ? bombs : f.FieldType == typeof(HostageInsantiate) ? (Component)hostages : null;
			if (shared != null) f.SetValue(controller, shared);
		}
		Fill(controller);
		// desc_text, wave_text, both_image_bomb_hostage, map_controller and the dialog children
		// come from Fill(controller), so every controller type needs fields of these names or
		// Named throws.
		Named("desc_text").AddComponent<Animator>();
		Named("desc_text").SetActive(false);
		Named("wave_text").AddComponent<Animator>();
		Named("both_image_bomb_hostage").AddComponent<Image>();
		Under("desc_text", "des_text");
		Under("Dialog_Cleared", "Next_hostage", "Next_bomb", "Next_levelMode", "Next_ZombiesMode", "killed_enemy2", "overall_timing2");
		Under("Dialog_Over", "restart_hostage", "restart_bomb", "restart_levelMode", "restart_ZombiesMode", "killed_enemy", "overall_timing");
		Named("map_controller").GetComponent<MapCanvasController>().enabled = false;

		DisplayTimer timer = Fill(new GameObject("DisplayTimer").AddComponent<DisplayTimer>());
		timer.parking_link = "https://play.google.com/store/apps/details?id=com.example.parking";
		timer.commando_link = "https://play.google.com/store/apps/details?id=com.example.commando";
		Fill(new GameObject("WeaponIconsManager").AddComponent<WeaponIconsManager>());
		Under("pickUp", "pickup_text");
		Named("GrenadeImage").SetActive(false);
		new GameObject("bombTrigger").AddComponent<bombTrigger>();
		GameObject metal = new GameObject("Robot");
		metal.tag = "Metal";
		metal.AddComponent<CapsuleCollider>();
		HelpTutorial help = new GameObject("HelpTutorial").AddComponent<HelpTutorial>();
		// player1 is set before Fill so that Fill keeps the real player; the waypoints lie at z =
		// 0, 5, 10 and 15.
		help.player1 = player;
		help.waypoints = new Transform[4];
		for (int i = 0; i < help.waypoints.Length; i++)
		{
			help.waypoints[i] = new GameObject("Waypoint" + i).transform;
			help.waypoints[i].position = new Vector3(0, 0, 5 * i);
		}
		Fill(help);
	}

	static void Demo()
	{
		new GameObject("GUIAnimSystem").AddComponent<GSui>();
		GameObject demo = new GameObject("Demo");
		// The three panels under Demo start hidden, and the demo component is added only after
		// they exist.
		foreach (GAui panel in Anims("Title", "Panel", "Button"))
		{
			panel.transform.parent = demo.transform;
			panel.gameObject.SetActive(false);
		}
		demo.AddComponent<GA_UUI_DemoBasicControlledByScriptsShowRotateLoop>();
	}
}
