/*
 * Runs the in-match HUD and the round flow for four mission modes, chosen by static flags on
 * MissionSelectAssult: bomb, hostage, level mode and zombies. Each frame, Update compares shared
 * static counters (kills, bombs, hostages) with the static targets held by the spawner classes. On
 * a win, or when DisplayTimer reports game over, it freezes time and shows the cleared or over
 * dialog. The Restrat_* and Next_* button handlers reset those counters, turn the mode's level
 * number into enemy, objective and minute targets through a fixed threshold table, and set the
 * time scale back to 1. Pause, resume, round end and menu each call an ad component found on the
 * object named AddCall.
 */
using UnityEngine; using System.Collections; using UnityEngine.UI; using UnityEngine.SceneManagement; public class InGameBank : MonoBehaviour {
	/// <summary>
	/// Host_bomb_bk is hidden by Next_LevelMode and Next_Zombies and shown by Next_Hosatge and
	/// Next_Bomb. desc_text is the animated objective banner that those four methods show and that
	/// calltoext hides after seven seconds.
	/// </summary>
	public GameObject Host_bomb_bk,desc_text;
	public Text des_text;
	/// <summary>
	/// Tracks which wave banner comes next. When it is false, WAVE 1 can show at zero kills. When
	/// it is true, WAVE 2 can show at four kills. Update flips it each time a banner is shown.
	/// </summary>
	bool isWavesBool;
	public Text wave_text;
	/// <summary>
	/// There is one "next level" button per mode. Update shows only the button for the active mode;
	/// Start hides all four.
	/// </summary>
	public GameObject Next_hostage,Next_bomb,Next_levelMode,Next_ZombiesMode;
	/// <summary>
	/// These are the game-over restart buttons, one per mode. Update turns on the one matching the
	/// active mode while DisplayTimer.isGameOver is set.
	/// </summary>
	public GameObject restart_hostage,restart_bomb,restart_levelMode,restart_ZombiesMode;
	/// <summary>
	/// Update enables or disables these spawner components each frame, so that only the spawner for
	/// the active mode runs.
	/// </summary>
	public bombsInsantiate bombsinstiate;
	public HostageInsantiate hosatgaeins;public InsantiateAiZombies insazombies;
	/// <summary>
	/// Awake disables this spawner in zombie mode and enables it in every other mode.
	/// </summary>
	public SpawnerList INSATIATEAIS;
	public Text bumbs_counter;
	public Sprite bomb_image,hostage_image;
	public GameObject both_image_bomb_hostage;
	public GameObject Pause_dialog;
	public MapCanvasController map_controller;
	public static int gold;
	public GameObject Dialog_Over,Dialog_Cleared;
	public Text death_text,coinz,Level_no;
	public int scores;
	/// <summary>
	/// isEndAdCalled keeps the end-of-round ad call to one per round. Update sets it after the
	/// call, and the Next_* methods and Resume_Pause clear it.
	/// </summary>
	bool isPauseAdCalled, isEndAdCalled;
	/// <summary>
	/// killed_enemy and overall_timing fill the game-over dialog. The "2" variants fill the cleared
	/// dialog.
	/// </summary>
	public Text killed_enemy,overall_timing, killed_enemy2,overall_timing2;
	/// <summary>
	/// Start hides every next button, the pause dialog and both end dialogs, and zeroes the shared
	/// kill counter. It then schedules delayMap one second later, so the map controller is enabled
	/// only after the scene has run for a moment.
	/// </summary>
	public void Joy_Settings() {} void Start () {
		isWavesBool = false;
		Next_hostage.SetActive (false);
		Next_bomb.SetActive (false);
		Next_levelMode.SetActive (false);
		Next_ZombiesMode.SetActive (false);
		Pause_dialog.SetActive (false);
		isEndAdCalled = false;isPauseAdCalled = false;
		CharacterDamage.death_counter = 0;
		Dialog_Over.SetActive (false);
		Dialog_Cleared.SetActive (false);
		Invoke ("delayMap", 1);
	} public void Restrat_levelMode() {
		// Restarts level mode at the current level. It clears the game-over flag, restores full
		// health, zeroes kills and reloads the targets for the level, then unpauses and hides the
		// over dialog. The level is not changed and nothing is saved.
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100;
		CharacterDamage.death_counter = 0;
		// Thresholds are checked in ascending order with independent ifs, so the last matching
		// block wins. For example, level 12 passes the 2 through 12 checks and ends at 11 enemies
		// and 7 minutes. Level 1 matches only the first block.
		CharacterDamage.death_counter = 0; if (LevelModeJungle.level >= 1) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 2;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (LevelModeJungle.level >= 2) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (LevelModeJungle.level >= 3) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (LevelModeJungle.level >= 4) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (LevelModeJungle.level >= 5) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (LevelModeJungle.level >= 6) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (LevelModeJungle.level >= 7) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if(LevelModeJungle.level >= 8) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6;
		} if (LevelModeJungle.level >= 10) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (LevelModeJungle.level >=11) {
			SpawnerList.total_bombs =SpawnerList.amountThings= 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (LevelModeJungle.level >= 12) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7;
		} if (LevelModeJungle.level >= 13) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (LevelModeJungle.level >=14) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (LevelModeJungle.level >= 15) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (LevelModeJungle.level == 9) {
			// Level 9 first passes the ">= 8" block (9 enemies, 6 minutes), because it is below
			// the ">= 10" threshold. This block then lowers its time to 5 minutes. It runs last so
			// it overrides the earlier match.
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} Time.timeScale = 1; Dialog_Over.SetActive (false);
	} public void Restrat_Zombie () {
		// This is the zombie-mode twin of Restrat_levelMode. It writes the same numbers, but into
		// InsantiateAiZombies, so the zombie spawner and the kill target in Update use them. A
		// level of 0 or less matches no block and keeps whatever targets were already set.
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100;
		CharacterDamage.death_counter = 0;
		// Independent ifs mean the last matching threshold wins. For example, level 13 ends at 12
		// zombies and 3 minutes, and level 15 or higher ends at 15 zombies and 4 minutes.
		if(ZombieSelectionJungle.level >= 1) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 2;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if(ZombieSelectionJungle.level >= 2) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if(ZombieSelectionJungle.level >= 3) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		}if(ZombieSelectionJungle.level >= 4) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if(ZombieSelectionJungle.level >= 5) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		}if(ZombieSelectionJungle.level >= 6) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if(ZombieSelectionJungle.level >= 7) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if(ZombieSelectionJungle.level >= 8) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6;
		} if(ZombieSelectionJungle.level >= 10) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		}if(ZombieSelectionJungle.level >=11) {
			InsantiateAiZombies.total_bombs =InsantiateAiZombies.SpawnCount = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (ZombieSelectionJungle.level >= 12) {
			InsantiateAiZombies.total_bombs =InsantiateAiZombies.SpawnCount = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7;
		} if (ZombieSelectionJungle.level >= 13) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if(ZombieSelectionJungle.level >=14) {
			InsantiateAiZombies.total_bombs=InsantiateAiZombies.SpawnCount= 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		}if(ZombieSelectionJungle.level >= 15) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		}if(ZombieSelectionJungle.level == 9) {
			// Level 9 is only caught by ">= 8" (9 zombies, 6 minutes), so this final block changes
			// it to 9 zombies and 5 minutes.
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} Time.timeScale = 1; Dialog_Over.SetActive (false);
	} public void Restrat_Rescue() {
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100;
		// Rescue mode tracks hostage_counter for its objective, so that is the count zeroed here.
		NewRescueHostage.hostage_counter = 0;
		// Each block sets three targets: the hostage count, the enemy count and the time limit.
		// For example, level 12 passes ">= 11" (5 hostages) and then ">= 12", ending at 4
		// hostages, 11 enemies and 7 minutes. Level 15 ends at 12 hostages, 15 enemies and 4
		// minutes.
		CharacterDamage.death_counter = 0; if (HostageSelectionJungle.level >= 1) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 1;
			SpawnerList.total_bombs =SpawnerList.amountThings= 2;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (HostageSelectionJungle.level >= 2) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 1;
			SpawnerList.total_bombs =SpawnerList.amountThings= 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (HostageSelectionJungle.level >= 3) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (HostageSelectionJungle.level >= 4) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings =5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (HostageSelectionJungle.level >= 5) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (HostageSelectionJungle.level >= 6) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (HostageSelectionJungle.level >= 7) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (HostageSelectionJungle.level >= 8) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6;
		} if (HostageSelectionJungle.level >= 10) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (HostageSelectionJungle.level >= 11) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (HostageSelectionJungle.level >= 12) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7;
		} if (HostageSelectionJungle.level >= 13) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (HostageSelectionJungle.level >= 14) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (HostageSelectionJungle.level >= 15) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 12;
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if(HostageSelectionJungle.level == 9) {
			// Level 9 matches ">= 8" (4 hostages, 9 enemies, 6 minutes), and this block raises it
			// to 5 hostages with 5 minutes.
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} Time.timeScale = 1; Dialog_Over.SetActive (false);
	} public void Restrat_Defuse() {
		// Restarts the bomb mode at the current level. It zeroes the defused-bomb counter as well
		// as kills, so the Update win check, which needs bomb_Counter to equal the bomb total,
		// starts from nothing.
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100;
		NewBombTrigger.bomb_Counter = 0;
		// The bomb counts follow the same table as the hostage counts in Restrat_Rescue. For
		// example, level 11 gives 5 bombs, 11 enemies and 8 minutes, and level 12 drops back to 4
		// bombs, 11 enemies and 7 minutes because its block runs later.
		CharacterDamage.death_counter =0; if (BombSelectionJungle.level >= 1) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount= 1;
			SpawnerList.total_bombs = SpawnerList.amountThings = 2;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (BombSelectionJungle.level >= 2) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount= 1;
			SpawnerList.total_bombs = SpawnerList.amountThings = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		}if (BombSelectionJungle.level >= 3) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (BombSelectionJungle.level >= 4) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (BombSelectionJungle.level >= 5) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (BombSelectionJungle.level >= 6) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (BombSelectionJungle.level >= 7) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		}if (BombSelectionJungle.level >= 8) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6;
		} if (BombSelectionJungle.level >= 10) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (BombSelectionJungle.level >= 11) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount =5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		}if (BombSelectionJungle.level >= 12) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7;
		} if (BombSelectionJungle.level >= 13) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (BombSelectionJungle.level >= 14) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		}if (BombSelectionJungle.level >= 15) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 12;
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (BombSelectionJungle.level == 9) {
			// Level 9 first takes the ">= 8" row (4 bombs, 9 enemies, 6 minutes), and this block
			// replaces it with 5 bombs and 5 minutes.
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} Dialog_Over.SetActive (false);
		// The time scale is restored only after the targets are written. While it was 0, the
		// frozen frames could not act on half-updated targets.
		Time.timeScale = 1;
	} public void Resume_Pause() {
		// Clears the end-ad flag, unpauses time and hides the pause dialog before calling the ad
		// component.
		isEndAdCalled = false; isEndAdCalled = false;
		Time.timeScale = 1; Pause_dialog.SetActive (false);
		// GameObject.Find searches the scene by name on every call. The chain needs an active
		// object named AddCall with that component attached, or it fails here.
		GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster> ().UnityAdmobChartboost ();
	} public void Pause_button() {
		// A time scale of 0 freezes physics and scaled timers, but Update still runs, so the HUD
		// text keeps refreshing while paused.
		Time.timeScale = 0; Pause_dialog.SetActive (true);
		GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster> ().UnityAdmobChartboost ();
	} private void delayMap() {
		// Called once through Invoke from Start, one second after the scene begins.
		map_controller.enabled = true;
	} IEnumerator DelayGameCleare() {
		// Coroutine that fills the cleared dialog after a four-second wait. WaitForSeconds counts
		// scaled time, so the wait does not finish while the time scale is 0. After the wait it
		// shows the dialog, pauses the game and zeroes the kill counter.
		yield return new WaitForSeconds (4);
		killed_enemy2.text = "Killed: " +CharacterDamage.death_counter;
		overall_timing2.text = "Timing:" +DisplayTimer.timing+" Minutes";
		Dialog_Cleared.SetActive (true); 
		Time.timeScale = 0; 
		CharacterDamage.death_counter = 0;
	} public void Next_LevelMode() {
		// Advances level mode to the next level and sets up its targets. It also restores health
		// to 100 when it is lower.
		isEndAdCalled = false; isEndAdCalled = false;
		Host_bomb_bk.SetActive (false);
		if (FPSPlayer.curr_health < 100) {
			FPSPlayer.curr_health = 100;
		} if (LevelModeJungle.level >= PlayerPrefs.GetInt("levelJungle")) {LevelModeJungle.level++;PlayerPrefs.SetInt("levelJungle", LevelModeJungle.level);PlayerPrefs.Save(); }
		else {LevelModeJungle.level++;} CharacterDamage.death_counter = 0;
		// Above, the level always goes up by one. The saved "levelJungle" key is written only when
		// the level before the increment was at or past the saved value. For example, level 5 with
		// 5 saved becomes level 6 and saves 6, while replaying level 3 with 6 saved gives level 4
		// and leaves 6 stored.
		CharacterDamage.death_counter = 0;
		// There is no ">= 1" row, because the level is at least 2 here whenever it started at 1 or
		// above. If it ends below 2, no block matches and the previous targets stay in force.
		if (LevelModeJungle.level >= 2) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (LevelModeJungle.level >= 3) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (LevelModeJungle.level >= 4) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (LevelModeJungle.level >= 5) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (LevelModeJungle.level >= 6) {
			SpawnerList.total_bombs =  SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (LevelModeJungle.level >= 7) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (LevelModeJungle.level >= 8) {
			SpawnerList.total_bombs =SpawnerList.amountThings= 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6;
		} if (LevelModeJungle.level >= 10) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (LevelModeJungle.level >= 11) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (LevelModeJungle.level >= 12) {
			SpawnerList.total_bombs =SpawnerList.amountThings= 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7;
		} if (LevelModeJungle.level >= 13) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (LevelModeJungle.level >= 14) {
			SpawnerList.total_bombs =SpawnerList.amountThings= 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (LevelModeJungle.level >= 15) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (LevelModeJungle.level == 9) {
			// Level 9 passes ">= 8" (9 enemies, 6 minutes), so this last block gives it 5 minutes
			// instead.
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		}Time.timeScale = 1; 
		// The banner text is built after the table, so it shows the new enemy total. For example,
		// level 6 reads "Kill 7 Enemy".
		Dialog_Cleared.SetActive (false);
		desc_text.SetActive (true);
		desc_text.gameObject.GetComponent<Animator>().SetTrigger ("desc");
		des_text.text = "Kill " + SpawnerList.total_bombs + " Enemy";
		// calltoext hides the banner seven seconds after the level starts. Invoke counts scaled
		// time, which is why this runs after the time scale is set back to 1.
		Invoke ("calltoext",7f);
	} public void Next_Zombies() {
		// Advances zombie mode, saving progress under "ZombieJungle" with the same rule as level
		// mode: it saves only when the current level is at or past the stored value. It then loads
		// the zombie count and the minutes for the new level.
		isEndAdCalled = false; isEndAdCalled = false;
		Host_bomb_bk.SetActive (false);
		if (FPSPlayer.curr_health < 100) {
			FPSPlayer.curr_health = 100;
		} if (ZombieSelectionJungle.level >=PlayerPrefs.GetInt("ZombieJungle")) {ZombieSelectionJungle.level++;PlayerPrefs.SetInt("ZombieJungle", ZombieSelectionJungle.level);PlayerPrefs.Save(); }
		else {ZombieSelectionJungle.level++;} CharacterDamage.death_counter = 0;
		// Only InsantiateAiZombies targets are set here. The zombie win check in Update reads
		// InsantiateAiZombies.total_bombs.
		if(ZombieSelectionJungle.level >= 2) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if(ZombieSelectionJungle.level >= 3) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		}if(ZombieSelectionJungle.level >= 4) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if(ZombieSelectionJungle.level >= 5) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		}if(ZombieSelectionJungle.level >= 6) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if(ZombieSelectionJungle.level >= 7) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if(ZombieSelectionJungle.level >= 8) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6;
		} if(ZombieSelectionJungle.level >= 10) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		}if(ZombieSelectionJungle.level >= 11) {
			InsantiateAiZombies.total_bombs =InsantiateAiZombies.SpawnCount = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (ZombieSelectionJungle.level >= 12) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7;
		} if (ZombieSelectionJungle.level >= 13) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if(ZombieSelectionJungle.level >= 14) {
			InsantiateAiZombies.total_bombs =InsantiateAiZombies.SpawnCount= 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		}if(ZombieSelectionJungle.level >= 15) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		}if(ZombieSelectionJungle.level == 9) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		}Time.timeScale = 1; 
		Dialog_Cleared.SetActive (false);
		desc_text.SetActive (true);
		desc_text.gameObject.GetComponent<Animator>().SetTrigger ("desc");
		// The banner reads SpawnCount, which the table sets to the same value as total_bombs. For
		// example, level 8 reads "Kill 9 Zombies".
		des_text.text = "Kill " +InsantiateAiZombies.SpawnCount+ " Zombies";
		Invoke ("calltoext",7f);
	} public void Next_Hosatge() {
		// Advances hostage mode, saving under "HostageJungle", and shows Host_bomb_bk, which the
		// level and zombie paths hide.
		isEndAdCalled = false; isEndAdCalled = false;
		Host_bomb_bk.SetActive (true);
		if (FPSPlayer.curr_health < 100) {
			FPSPlayer.curr_health = 100;
		} if (HostageSelectionJungle.level >=PlayerPrefs.GetInt("HostageJungle")) {HostageSelectionJungle.level++;PlayerPrefs.SetInt("HostageJungle", HostageSelectionJungle.level);PlayerPrefs.Save(); }
		else {HostageSelectionJungle.level++;} NewBombTrigger.bomb_Counter = 0;
		// The hostage counter is not zeroed here. The win branch in Update already reset it to 0
		// when the cleared dialog opened. Next_Bomb zeroes bomb_Counter the same way before its
		// table.
		CharacterDamage.death_counter = 0; if (HostageSelectionJungle.level >= 2) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 1;
			SpawnerList.total_bombs = SpawnerList.amountThings = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (HostageSelectionJungle.level >= 3) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (HostageSelectionJungle.level >= 4) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings =5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (HostageSelectionJungle.level >= 5) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (HostageSelectionJungle.level >= 6) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (HostageSelectionJungle.level >= 7) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (HostageSelectionJungle.level >= 8) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6;
		} if (HostageSelectionJungle.level >= 10) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (HostageSelectionJungle.level >= 11) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (HostageSelectionJungle.level >= 12) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7;
		} if (HostageSelectionJungle.level >= 13) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (HostageSelectionJungle.level >= 14) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		} if (HostageSelectionJungle.level >= 15) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 12;
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if(HostageSelectionJungle.level == 9) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		}Time.timeScale = 1; Dialog_Cleared.SetActive (false);
		desc_text.SetActive (true);
		desc_text.gameObject.GetComponent<Animator>().SetTrigger ("desc");
		// The banner combines both targets. For example, level 7 reads "Kill 8 Enemy and take
		// rescue of  4 Hostage".
		des_text.text = "Kill "+ SpawnerList.total_bombs+ " Enemy and take rescue of  " + HostageInsantiate.SpawnCount+ " Hostage";
		Invoke ("calltoext",7f);
	} void calltoext() {
		// Target of the Invoke calls in the Next_* methods. It hides the objective banner.
		desc_text.SetActive (false);
	}public void Next_Bomb() {
		// Advances bomb mode, saving under "bombJungle", then zeroes the bomb and kill counters
		// before loading the bomb, enemy and minute targets for the new level.
		isEndAdCalled = false; isEndAdCalled = false;
		Host_bomb_bk.SetActive (true);
		if (FPSPlayer.curr_health < 100) {
			FPSPlayer.curr_health = 100;
		} if (BombSelectionJungle.level >= PlayerPrefs.GetInt("bombJungle")) {BombSelectionJungle.level++;PlayerPrefs.SetInt("bombJungle", BombSelectionJungle.level);PlayerPrefs.Save(); }
		else {BombSelectionJungle.level++;} NewBombTrigger.bomb_Counter = 0;
		// The table matches the hostage table row for row. For example, level 5 gives 3 bombs, 6
		// enemies and 5 minutes, and level 15 or higher gives 12 bombs, 15 enemies and 4 minutes.
		CharacterDamage.death_counter = 0; if (BombSelectionJungle.level >= 2) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount= 1;
			SpawnerList.total_bombs = SpawnerList.amountThings = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		}if (BombSelectionJungle.level >= 3) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (BombSelectionJungle.level >= 4) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (BombSelectionJungle.level >= 5) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (BombSelectionJungle.level >= 6) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		} if (BombSelectionJungle.level >= 7) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		}if (BombSelectionJungle.level >= 8) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6;
		} if (BombSelectionJungle.level >= 10) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		} if (BombSelectionJungle.level >= 11) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount =5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8;
		}if (BombSelectionJungle.level >= 12) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7;
		} if (BombSelectionJungle.level >= 13) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3;
		} if (BombSelectionJungle.level >= 14) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2;
		}if (BombSelectionJungle.level >= 15) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 12;
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4;
		} if (BombSelectionJungle.level == 9) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5;
		}Dialog_Cleared.SetActive (false);
		Time.timeScale = 1;
		desc_text.SetActive (true);
		desc_text.gameObject.GetComponent<Animator>().SetTrigger ("desc");
		// For example, level 3 reads "Kill 4 Enemy and defuse 2 bombs".
		des_text.text = "Kill "+ SpawnerList.total_bombs+ " Enemy and defuse " + bombsInsantiate.SpawnCount+ " bombs";
		Invoke ("calltoext",7f);
	} public void Menu() {
		// Loads the scene at build index 0. The ad call on the next line still runs in this frame,
		// because the load takes effect afterwards.
		Application.LoadLevel (0);
		GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster> ().UnityAdmobChartboost ();
	}
	/// <summary>
	/// Awake runs before Start. Disabling the SpawnerList component here in zombie mode stops its
	/// own Start from running.
	/// </summary>
	void Awake() {
		// In zombie mode, the kill target is copied from SpawnCount. This way the "kills/target"
		// HUD line and the win check in Update use the spawn count that was set before this scene
		// loaded.
		if (MissionSelectAssult.iszombies) {
			INSATIATEAIS.enabled = false;
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount;
		} else {
			INSATIATEAIS.enabled = true;
		}
	}
	/// <summary>
	/// Runs every frame, even while paused. It refreshes the HUD, handles game over, applies the
	/// per-mode setup and win checks, and drives the wave banners. The four mode blocks are
	/// independent ifs in the order bomb, hostage, level, zombie, so if more than one flag were
	/// set, later blocks would overwrite earlier ones.
	/// </summary>
	void Update () {
		// GetKey is true on every frame the key is held, so the game stays paused with the dialog
		// shown. This path does not call the ad component, unlike Pause_button.
		if(Input.GetKey(KeyCode.Escape)){
			Time.timeScale = 0;
			Pause_dialog.SetActive (true);
		} coinz.text = PlayerPrefs.GetInt ("coins").ToString();
		// Zombie mode measures kills against InsantiateAiZombies.total_bombs; every other mode
		// uses SpawnerList.total_bombs.
		if (MissionSelectAssult.iszombies) {
			death_text.text = CharacterDamage.death_counter + "/" + InsantiateAiZombies.total_bombs;
		} else {
			death_text.text = CharacterDamage.death_counter + "/" + SpawnerList.total_bombs;
		} if (DisplayTimer.isGameOver) {
			// This block runs on every frame while isGameOver is set. It keeps the game paused and
			// rewrites the over dialog. Only isEndAdCalled stops the ad from being called again on
			// each of those frames.
			killed_enemy.text = "Killed: " + CharacterDamage.death_counter;
			overall_timing.text = "Timing:" + DisplayTimer.timing + " Minutes";
			Time.timeScale = 0;
			Dialog_Over.SetActive (true);
			// Turns on the restart button for the active mode and hides the other three.
			if (MissionSelectAssult.isbombsDisposal) {
				restart_bomb.SetActive (true);
				restart_hostage.SetActive (false);
				restart_levelMode.SetActive (false);
				restart_ZombiesMode.SetActive (false);
			} if (MissionSelectAssult.isHosatge) {
				restart_bomb.SetActive (false);
				restart_hostage.SetActive (true);
				restart_levelMode.SetActive (false);
				restart_ZombiesMode.SetActive (false);
			} if (MissionSelectAssult.isLevelMode) {
				restart_bomb.SetActive (false);
				restart_hostage.SetActive (false);
				restart_levelMode.SetActive (true);
				restart_ZombiesMode.SetActive (false);
			} if (MissionSelectAssult.iszombies) {
				restart_bomb.SetActive (false);
				restart_hostage.SetActive (false);
				restart_levelMode.SetActive (false);
				restart_ZombiesMode.SetActive (true);
			} if (!isEndAdCalled) {
				// The ad is called once, then the flag blocks it until a Next_* method or
				// Resume_Pause clears it.
				GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster> ().UnityAdmobChartboost ();
				isEndAdCalled = true;
			}
		} if (MissionSelectAssult.isbombsDisposal) {
			// In bomb mode this turns on the bomb spawner and turns off the hostage and zombie
			// spawners every frame. It also points the objective icon at the bomb sprite and shows
			// bombs defused against the bomb target.
			insazombies.enabled = false;
			Level_no.text = "LEVEL " + BombSelectionJungle.level;
			Next_hostage.SetActive (false);
			Next_bomb.SetActive (true);
			Next_levelMode.SetActive (false);
			Next_ZombiesMode.SetActive (false);
			bumbs_counter.text = NewBombTrigger.bomb_Counter + "/" + bombsInsantiate.total_bombs;
			both_image_bomb_hostage.GetComponent<Image> ().sprite = bomb_image;
			bombsinstiate.enabled = true;
			hosatgaeins.enabled = false;
			// A win needs both objectives: kills at or above the enemy target, and defused bombs
			// exactly equal to the bomb total. For example, with 9 enemies and 4 bombs, 9 kills
			// with 3 bombs defused does not clear the round.
			if (SpawnerList.total_bombs <= CharacterDamage.death_counter && bombsInsantiate.total_bombs == NewBombTrigger.bomb_Counter) {
				killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
				overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";  
				// Both counters are zeroed once the dialog opens, so the condition is false on the
				// next frame. The cleared dialog has already captured the kill count in its text.
				CharacterDamage.death_counter = 0;
				Dialog_Cleared.SetActive (true);
				NewBombTrigger.bomb_Counter = 0;
				Time.timeScale = 0;
				if (!isEndAdCalled) {
					GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster> ().UnityAdmobChartboost ();
					isEndAdCalled = true;
				}
			}
		} if (MissionSelectAssult.isHosatge) {
			// Hostage mode mirrors bomb mode: it swaps in the hostage sprite and spawner and shows
			// rescued hostages against the hostage total.
			Level_no.text = "LEVEL " + HostageSelectionJungle.level;
			Next_hostage.SetActive (true);
			Next_bomb.SetActive (false);
			Next_levelMode.SetActive (false);
			Next_ZombiesMode.SetActive (false);
			insazombies.enabled = false;
			bumbs_counter.text = NewRescueHostage.hostage_counter + "/" + HostageInsantiate.total_bombs;
			both_image_bomb_hostage.GetComponent<Image> ().sprite = hostage_image;
			hosatgaeins.enabled = true;
			bombsinstiate.enabled = false;
			// A win needs enough kills and the rescued count to equal the hostage total. Unlike
			// the bomb branch, the kill counter is not reset here, only the hostage counter.
			if (SpawnerList.total_bombs <= CharacterDamage.death_counter && HostageInsantiate.total_bombs == NewRescueHostage.hostage_counter) {
				killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
				overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";
				Dialog_Cleared.SetActive (true);
				// Because the hostage counter is zeroed, the win condition fails on later frames,
				// provided the hostage total is above 0.
				Time.timeScale = 0; NewRescueHostage.hostage_counter = 0;
				if (!isEndAdCalled) {
					GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster> ().UnityAdmobChartboost ();
					isEndAdCalled = true;
				}
			}
		} if (MissionSelectAssult.isLevelMode) {
			// Level mode clears the objective text and disables the icon's Image component. Only
			// the kill count then matters.
			Level_no.text = "LEVEL " + LevelModeJungle.level;
			Next_hostage.SetActive (false);
			Next_bomb.SetActive (false);
			Next_levelMode.SetActive (true);
			Next_ZombiesMode.SetActive (false);
			bumbs_counter.text = string.Empty;
			// The bomb and hostage branches change the sprite but never turn this Image back on,
			// so it stays hidden until the scene reloads.
			both_image_bomb_hostage.GetComponent<Image> ().enabled = false;
			hosatgaeins.enabled = false;
			bombsinstiate.enabled = false;
			insazombies.enabled = false;
			// Counters are not reset here, so once kills reach the target, the branch repeats each
			// frame until Next_LevelMode zeroes kills. The dialog stays up and the ad still fires
			// only once.
			if (SpawnerList.total_bombs <= CharacterDamage.death_counter) {
				Time.timeScale = 0;
				killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
				overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes"; 
				Dialog_Cleared.SetActive (true);
				if (!isEndAdCalled) {
					GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster> ().UnityAdmobChartboost ();
					isEndAdCalled = true;
				}
			}
		} if (MissionSelectAssult.iszombies) {
			// Zombie mode enables only the zombie spawner. The win check uses
			// InsantiateAiZombies.total_bombs, which Awake or the zombie tables set.
			insazombies.enabled = true;
			Level_no.text = "LEVEL " + ZombieSelectionJungle.level;
			Next_hostage.SetActive (false);
			Next_bomb.SetActive (false);
			Next_levelMode.SetActive (false);
			Next_ZombiesMode.SetActive (true);
			bumbs_counter.text = string.Empty;
			both_image_bomb_hostage.GetComponent<Image> ().enabled = false;
			hosatgaeins.enabled = false;
			bombsinstiate.enabled = false;
			// As in level mode, kills are not reset here, so the cleared state holds until
			// Next_Zombies or Restrat_Zombie zeroes them.
			if (InsantiateAiZombies.total_bombs <= CharacterDamage.death_counter) {
				Time.timeScale = 0;
				killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
				overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes"; 
				Dialog_Cleared.SetActive (true);
				if (!isEndAdCalled) {
					GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster> ().UnityAdmobChartboost ();
					isEndAdCalled = true;
				}
			}
		}if (CharacterDamage.death_counter == 0 && !isWavesBool) {
			// WAVE 1 shows at zero kills when the flag is false, and the flag is then set to true.
			// Any later return of the kill counter to 0, such as on a restart or after a bomb-mode
			// clear, shows WAVE 1 again once WAVE 2 has cleared the flag.
			wave_text.gameObject.SetActive (true);
			wave_text.text = "WAVE 1";
			wave_text.gameObject.GetComponent<Animator>().SetTrigger ("waves");
			isWavesBool = true;
		}if(wave_text.gameObject.activeSelf){
			// While the banner is active, every frame queues another call to hide it 12 scaled
			// seconds later. The first queued call hides it, and that stops new calls from being
			// queued.
			Invoke ("TextFlae", 12f);
		}
		// At exactly four kills with the flag true, the banner shows WAVE 2 and clears the flag.
		// The sequence per round is therefore WAVE 1 at 0 kills and WAVE 2 at 4 kills.
		if (CharacterDamage.death_counter == 4 && isWavesBool) {
			wave_text.gameObject.SetActive (true);
			wave_text.gameObject.GetComponent<Animator>().SetTrigger ("waves");
			wave_text.text = "WAVE 2";
			isWavesBool = false;
		}
	}void TextFlae(){
		// Called through Invoke from Update. It hides the wave banner until the next wave
		// condition shows it again.
		wave_text.gameObject.SetActive (false);
	}
}
