/*
 * Runs the in-mission HUD and the end of each mission for four assault modes, chosen by the static
 * flags isbombsDisposal, isHosatge, isLevelMode and iszombies on MissionSelectAssult. Update runs
 * every frame. It refreshes the coin and kill counters and turns the matching spawner components
 * on or off. It freezes play with Time.timeScale = 0 and opens the over or cleared dialog when
 * DisplayTimer.isGameOver is set or the mode's targets are met. The Next_* methods raise the
 * mode's static level, save progress to PlayerPrefs and reload the per-level targets. The
 * Restrat_* methods reload the same targets for the current level after a loss. Nearly all of this
 * state lives in static fields on other classes, such as CharacterDamage.death_counter,
 * SpawnerList.total_bombs and DisplayTimer.minutes, so the order of writes here decides what
 * Update and those classes read on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
public class InGameAssult : MonoBehaviour {
	public string Unity_ID;
	/// <summary>
	/// Backdrop that Next_Hosatge and Next_Bomb switch on and that Next_LevelMode and Next_Zombies
	/// switch off.
	/// </summary>
	public GameObject Host_bomb_bk;
	/// <summary>
	/// Briefing panel shown for seven seconds after each Next_* call. Its Animator gets the "desc"
	/// trigger, and calltoext hides it again.
	/// </summary>
	public GameObject desc_text;
	/// <summary>
	/// Briefing line written by the Next_* methods from the freshly loaded targets, for example
	/// "Kill 6 Enemy" at level mode level 5.
	/// </summary>
	public Text des_text;
	/// <summary>
	/// Toggles between the two wave banners in Update. It is false while "WAVE 1" may be shown and
	/// true while "WAVE 2" may be shown.
	/// </summary>
	bool isWavesBool;
	public Text wave_text;
	/// <summary>
	/// Start hides all four "next" objects. Update then shows the one that matches the active mode
	/// flag and hides the other three.
	/// </summary>
	public GameObject Next_hostage;
	public GameObject Next_bomb;
	public GameObject Next_levelMode;
	public GameObject Next_ZombiesMode;

	/// <summary>
	/// Game-over counterparts of the Next_* objects. The game-over block in Update shows only the
	/// one for the active mode.
	/// </summary>
	public GameObject restart_hostage ;
	public GameObject restart_bomb ;
	public GameObject restart_levelMode ;
	public GameObject restart_ZombiesMode ;

	/// <summary>
	/// Spawner components that Update enables or disables every frame by mode. The bomb spawner
	/// runs only in bombs disposal, the hostage spawner only in hostage mode, and the zombie
	/// spawner only in zombie mode.
	/// </summary>
	public bombsInsantiate bombsinstiate;
	public HostageInsantiate hosatgaeins;
	public InsantiateAiZombies insazombies;
	/// <summary>
	/// Regular enemy spawner. Awake disables it in zombie mode and enables it in every other mode.
	/// </summary>
	public SpawnerList INSATIATEAIS;
	/// <summary>
	/// Shows objective progress as "done/total" for bombs or hostages. The level and zombie
	/// branches of Update set it to empty.
	/// </summary>
	public Text bumbs_counter;
	public Sprite bomb_image;
	public Sprite hostage_image;
	/// <summary>
	/// Icon next to the objective counter. Its sprite is set to bomb_image or hostage_image by
	/// mode, and its Image component is disabled in level and zombie modes. The bomb and hostage
	/// branches only swap the sprite and do not enable the Image again.
	/// </summary>
	public GameObject both_image_bomb_hostage;
	public GameObject Pause_dialog;
	/// <summary>
	/// Switched on by delayMap one second after Start.
	/// </summary>
	public MapCanvasController map_controller;
	public static int gold;
	public GameObject Dialog_Over;
	public  GameObject Dialog_Cleared;
	/// <summary>
	/// Kill progress as "kills/target". Update rewrites it every frame, using the zombie target in
	/// zombie mode and SpawnerList.total_bombs otherwise.
	/// </summary>
	public Text death_text;
	/// <summary>
	/// Mirrors the "coins" PlayerPrefs value; Update reads it every frame.
	/// </summary>
	public Text coinz;
	public Text Level_no;
	public int scores;
	/// <summary>
	/// Each flag allows one ad call per life of this component. isPauseAdCalled covers
	/// Pause_button, and isEndAdCalled covers the game-over and cleared paths. The Next_* and
	/// Restrat_* methods do not reset either flag.
	/// </summary>
	bool isPauseAdCalled;
	bool isEndAdCalled;

	/// <summary>
	/// killed_enemy and overall_timing fill the game-over dialog, while killed_enemy2 and
	/// overall_timing2 fill the cleared dialog.
	/// </summary>
	public Text killed_enemy;
	public Text overall_timing;
	public Text killed_enemy2;
	public Text overall_timing2;
	public void StartMission()
	{
	}
	public void Joy_Settings()
	{
	}
	/// <summary>
	/// Puts the scene into a playing state. It hides every "next" object and the pause, over and
	/// cleared dialogs, clears both ad flags and zeroes the kill count, so the mode checks in
	/// Update start from a fresh mission.
	/// </summary>
	void Start () {
		Time.timeScale = 1; // this script pause the engien and if 1  then Game is Playing and if zero Game will be on Pause.
		isWavesBool = false;
		Next_hostage.SetActive (false);
		Next_bomb.SetActive (false);
		Next_levelMode.SetActive (false);
		Next_ZombiesMode.SetActive ( false);

		Pause_dialog.SetActive (false);
		isEndAdCalled = false;
		isPauseAdCalled = false;
		// The cleared checks in Update test target <= death_counter. A count carried over from an
		// earlier mission, say 5 kills against a new target of 3, would clear the new mission on
		// its first frame.
		CharacterDamage.death_counter = 0;
		Dialog_Over.SetActive (false);
		Dialog_Cleared.SetActive (false);
		// Invoke runs on scaled time. Time.timeScale was set to 1 above, so the map controller
		// comes on after one second of play.
		Invoke ("delayMap", 1f);
	}
	/// <summary>
	/// Restarts level mode at the same level after a loss. It does not change LevelModeAssult.level
	/// or the saved progress; it only refills health, zeroes kills and reloads the enemy target and
	/// time limit.
	/// </summary>
	public void Restrat_levelMode(){
		// This flag has to be cleared first. Update reopens Dialog_Over and sets timeScale back to
		// 0 on any frame where DisplayTimer.isGameOver is still true.
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100f;
		CharacterDamage.death_counter = 0;
		// Each threshold block below overwrites the previous one, so the last matching block wins.
		// The "== 9" block comes last and matches level 9 alone: 9 enemies and 5 minutes. For
		// example, level 15 ends at 15 enemies and 4 minutes. Level 1 matches only the first block.
		if (LevelModeAssult.level >= 1) {
			// The chained assignment stores one number in both amountThings and total_bombs.
			// Update compares total_bombs with the kill count to decide whether the level is
			// cleared. Likewise, another_timing and minutes get the same time limit.
			SpawnerList.total_bombs = SpawnerList.amountThings= 2;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (LevelModeAssult.level >= 2) {
			SpawnerList.total_bombs = SpawnerList.amountThings= 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (LevelModeAssult.level >=3) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}

		if (LevelModeAssult.level >=4) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}

		if (LevelModeAssult.level >=5) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}

		if (LevelModeAssult.level >=6) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (LevelModeAssult.level >=7) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (LevelModeAssult.level >=8) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6.0f;
		}
		if (LevelModeAssult.level >=10) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}

		if (LevelModeAssult.level >=11) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}
		if (LevelModeAssult.level >=12) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7.0f;
		}
		if (LevelModeAssult.level >=13) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}
		if (LevelModeAssult.level >=14) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}
		if (LevelModeAssult.level >=15) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}
		// This sits after the ">= 15" block and applies to level 9 alone.
		if (LevelModeAssult.level ==9) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}



		// Undoes the freeze that the game-over block in Update applied, then hides its dialog.
		Time.timeScale = 1;
		Dialog_Over.SetActive (false);

	}
	/// <summary>
	/// Restarts zombie mode at the current ZombieSelectionAssult.level. It works like
	/// Restrat_levelMode, but it writes the zombie spawner's total_bombs and SpawnCount. The zombie
	/// branch of Update clears the level once kills reach InsantiateAiZombies.total_bombs.
	/// </summary>
	public void Restrat_Zombie(){
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100f;
		CharacterDamage.death_counter = 0;


		// This mirrors the level-mode table, but on the zombie spawner's fields. Again the
		// trailing "== 9" block applies to level 9 alone, so level 12 ends at 11 zombies and 7
		// minutes.
		if (ZombieSelectionAssult.level >= 1) {
			// For example, level 3 stops at the ">= 3" block with 4 zombies and 3 minutes, because
			// the ">= 4" and later tests fail.
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 2;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (ZombieSelectionAssult.level >= 2) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (ZombieSelectionAssult.level >=3) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}

		if (ZombieSelectionAssult.level >=4) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}

		if (ZombieSelectionAssult.level >=5) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}

		if (ZombieSelectionAssult.level >=6) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (ZombieSelectionAssult.level >=7) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (ZombieSelectionAssult.level >=8) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6.0f;
		}
		if (ZombieSelectionAssult.level >=10) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}

		if (ZombieSelectionAssult.level >=11) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}
		if (ZombieSelectionAssult.level >=12) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7.0f;
		}
		if (ZombieSelectionAssult.level >=13) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}
		if (ZombieSelectionAssult.level >=14) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}
		if (ZombieSelectionAssult.level >=15) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}
		if (ZombieSelectionAssult.level ==9) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}



		Time.timeScale = 1;
		Dialog_Over.SetActive (false);

	}

	/// <summary>
	/// Restarts hostage rescue at the current HostageSelectionAssult.level. The hostage count is
	/// zeroed with the kills, because Update clears this mode only when the rescued count equals
	/// HostageInsantiate.total_bombs exactly. Rescues from the failed attempt must not carry over.
	/// </summary>
	public void Restrat_Rescue(){
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100f;
		NewRescueHostage.hostage_counter = 0;
		CharacterDamage.death_counter = 0;

		// Each block sets three values together: the hostage count, the enemy kill target and the
		// time limit. The "== 9" block comes last and gives level 9 alone 5 hostages, 9 enemies
		// and 5 minutes.
		if (HostageSelectionAssult.level >= 1) {
			// For example, level 7 ends at the ">= 7" block with 4 hostages, 8 enemies and 5
			// minutes. Levels 12 and 15 show that the hostage count does not rise steadily with
			// level.
			HostageInsantiate.total_bombs =  HostageInsantiate.SpawnCount =1;
			SpawnerList.total_bombs = SpawnerList.amountThings = 2;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (HostageSelectionAssult.level >= 2) {
			HostageInsantiate.total_bombs =  HostageInsantiate.SpawnCount =1;
			SpawnerList.total_bombs = SpawnerList.amountThings = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (HostageSelectionAssult.level >=3) {
			HostageInsantiate.total_bombs =  HostageInsantiate.SpawnCount =2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}

		if (HostageSelectionAssult.level >=4) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount =2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}

		if (HostageSelectionAssult.level >=5) {
			HostageInsantiate.total_bombs =  HostageInsantiate.SpawnCount =3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}

		if (HostageSelectionAssult.level >=6) {
			HostageInsantiate.total_bombs =  HostageInsantiate.SpawnCount =3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (HostageSelectionAssult.level >=7) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount =4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (HostageSelectionAssult.level >=8) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount =4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6.0f;
		}
		if (HostageSelectionAssult.level >=10) {
			HostageInsantiate.total_bombs =HostageInsantiate.SpawnCount =4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}

		if (HostageSelectionAssult.level >=11) {
			HostageInsantiate.total_bombs =HostageInsantiate.SpawnCount=5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}
		if (HostageSelectionAssult.level >=12) {
			HostageInsantiate.total_bombs =HostageInsantiate.SpawnCount=4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7.0f;
		}
		if (HostageSelectionAssult.level >=13) {
			HostageInsantiate.total_bombs =HostageInsantiate.SpawnCount=5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}
		if (HostageSelectionAssult.level >=14) {
			HostageInsantiate.total_bombs =HostageInsantiate.SpawnCount=5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}
		if (HostageSelectionAssult.level >=15) {
			HostageInsantiate.total_bombs =HostageInsantiate.SpawnCount=12;
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}
		if (HostageSelectionAssult.level ==9) {
			HostageInsantiate.total_bombs =HostageInsantiate.SpawnCount=5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}



		Time.timeScale = 1;
		Dialog_Over.SetActive (false);

	}

	/// <summary>
	/// Restarts bombs disposal at the current BombSelectionAssult.level. The defused-bomb count is
	/// zeroed, because Update's clear test needs it to equal bombsInsantiate.total_bombs exactly.
	/// </summary>
	public void Restrat_Defuse(){
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100f;
		NewBombTrigger.bomb_Counter = 0;
		CharacterDamage.death_counter = 0;
		// Same table as the rescue mode, but on the bomb spawner. The closing "== 9" block applies
		// to level 9 alone, so level 15 gets 12 bombs.
		if (BombSelectionAssult.level >= 1) {
			// For example, level 12 ends at the ">= 12" block with 4 bombs, 11 enemies and 7
			// minutes.
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 1;
			SpawnerList.total_bombs = SpawnerList.amountThings = 2;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (BombSelectionAssult.level >= 2) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 1;
			SpawnerList.total_bombs = SpawnerList.amountThings = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (BombSelectionAssult.level >=3) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}

		if (BombSelectionAssult.level >=4) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}

		if (BombSelectionAssult.level >=5) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}

		if (BombSelectionAssult.level >=6) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (BombSelectionAssult.level >=7) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (BombSelectionAssult.level >=8) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6.0f;
		}
		if (BombSelectionAssult.level >=10) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}

		if (BombSelectionAssult.level >=11) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}
		if (BombSelectionAssult.level >=12) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7.0f;
		}
		if (BombSelectionAssult.level >=13) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}
		if (BombSelectionAssult.level >=14) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}
		if (BombSelectionAssult.level >=15) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 12;
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}
		if (BombSelectionAssult.level ==9) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}

		Dialog_Over.SetActive (false);
		Time.timeScale = 1;
	}
	/// <summary>
	/// Reverses both Pause_button and the Escape handler in Update. Both of those set timeScale to
	/// 0 and show Pause_dialog.
	/// </summary>
	public void Resume_Pause(){
		Time.timeScale = 1;
		Pause_dialog.SetActive (false);
	}
	/// <summary>
	/// Pausing sets timeScale to 0, and Resume_Pause restores it to 1. The isPauseAdCalled flag
	/// limits the pause ad to the first pause since this component started.
	/// </summary>
	public void Pause_button(){
		
		Time.timeScale = 0;
		Pause_dialog.SetActive (true);
		if(!isPauseAdCalled){
			// GameObject.Find looks up the object by name on every call. The scene must contain an
			// object named "AddCall" with this component, or the lookup yields null and the call
			// throws.
			GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
			isPauseAdCalled = true;
		}

	}
	/// <summary>
	/// Invoked from Start. It turns the map controller on once, after a one-second delay.
	/// </summary>
	void delayMap(){
		map_controller.enabled = true;
	}
	/// <summary>
	/// Waits four seconds of scaled time, so the wait stalls while timeScale is 0. It then fills
	/// the cleared dialog, shows it, freezes the game and zeroes the kill count.
	/// </summary>
	IEnumerator DelayGameCleare(){
		yield return new WaitForSeconds (4);
		killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
		overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";
		Dialog_Cleared.SetActive (true);
		Time.timeScale = 0;
		CharacterDamage.death_counter = 0;
	}
	/// <summary>
	/// Advances level mode by one level within this scene and starts it. It refills health, saves
	/// progress, zeroes kills, loads the new targets, unfreezes the game and shows the briefing.
	/// Health is raised to 100 only when below it, so any higher value is kept.
	/// </summary>
	public void Next_LevelMode(){
		Host_bomb_bk.SetActive (false);
		if (FPSPlayer.curr_health < 100) {
			FPSPlayer.curr_health = 100;
		}
		// The saved key holds the furthest level reached, and it is written only when playing at
		// or beyond it. Replaying level 3 with 7 saved moves on to level 4 and leaves 7 stored.
		// Playing level 7 with 7 saved stores 8.
		if (LevelModeAssult.level >= PlayerPrefs.GetInt ("levelAssult")) {
			LevelModeAssult.level++;
			PlayerPrefs.SetInt ("levelAssult", LevelModeAssult.level);
			PlayerPrefs.Save ();
		} else {
			
			LevelModeAssult.level++;
		}
		// Kills are zeroed before the new target is loaded. Otherwise the next frame of Update
		// would compare the old kill count with the new target.
		CharacterDamage.death_counter = 0;
		// This table starts at level 2, unlike the restart table. A level of 1 after the increment
		// matches no block and keeps whatever targets were already set.
		if (LevelModeAssult.level >= 2) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (LevelModeAssult.level >=3) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}

		if (LevelModeAssult.level >=4) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}

		if (LevelModeAssult.level >=5) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}

		if (LevelModeAssult.level >=6) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (LevelModeAssult.level >=7) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (LevelModeAssult.level >=8) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6.0f;
		}
		if (LevelModeAssult.level >=10) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}

		if (LevelModeAssult.level >=11) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}
		if (LevelModeAssult.level >=12) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7.0f;
		}
		if (LevelModeAssult.level >=13) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}
		if (LevelModeAssult.level >=14) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}
		if (LevelModeAssult.level >=15) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}
		// As in the restart table, this trailing block applies to level 9 alone. The briefing
		// text below shows the count set here.
		if (LevelModeAssult.level ==9) {
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}


		// Undoes the freeze that the cleared branch of Update applied.
		Time.timeScale = 1;
		Dialog_Cleared.SetActive (false);
		// The order matters here. Invoke runs on scaled time, and timeScale was set to 1 just
		// above, so calltoext fires seven seconds of play later and hides the briefing.
		desc_text.SetActive (true);
		desc_text.gameObject.GetComponent<Animator> ().SetTrigger ("desc");
		// The count comes from the table just applied. Level 5, for example, reads "Kill 6 Enemy".
		des_text.text = "Kill " + SpawnerList.total_bombs + " Enemy";
		Invoke ("calltoext", 7f);

	}
	/// <summary>
	/// Advances zombie mode, keeping the highest level in the "ZombieAssult" key by the same rule
	/// as Next_LevelMode. It then loads the zombie count and time limit and shows the briefing.
	/// </summary>
	public void Next_Zombies(){
		Host_bomb_bk.SetActive (false);
		if (FPSPlayer.curr_health < 100) {
			FPSPlayer.curr_health = 100;
		}
		if (ZombieSelectionAssult.level >= PlayerPrefs.GetInt ("ZombieAssult")) {
			ZombieSelectionAssult.level++;
			PlayerPrefs.SetInt ("ZombieAssult", ZombieSelectionAssult.level);
			PlayerPrefs.Save ();
		} else {
			ZombieSelectionAssult.level++;
		}
		CharacterDamage.death_counter = 0;
		if (ZombieSelectionAssult.level >= 2) {
			// For example, level 13 passes every test up to ">= 13" and ends with 12 zombies and 3
			// minutes, because the ">= 14" test fails.
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount  = 3 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (ZombieSelectionAssult.level >=3) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 4 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}

		if (ZombieSelectionAssult.level >=4) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 5 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}

		if (ZombieSelectionAssult.level >=5) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 6 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}

		if (ZombieSelectionAssult.level >=6) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 7 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (ZombieSelectionAssult.level >=7) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 8 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (ZombieSelectionAssult.level >=8) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6.0f;
		}
		if (ZombieSelectionAssult.level >=10) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 10 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}

		if (ZombieSelectionAssult.level >=11) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 11 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}
		if (ZombieSelectionAssult.level >=12) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 11 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7.0f;
		}
		if (ZombieSelectionAssult.level >=13) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 12 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}
		if (ZombieSelectionAssult.level >=14) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 13 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}
		if (ZombieSelectionAssult.level >=15) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 15 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}
		if (ZombieSelectionAssult.level ==9) {
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9 ;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}


		Time.timeScale = 1;
		Dialog_Cleared.SetActive (false);
		desc_text.SetActive (true);
		desc_text.gameObject.GetComponent<Animator> ().SetTrigger ("desc");
		// The briefing reads SpawnCount, which the chained assignment set to the same value as the
		// total_bombs target that Update checks.
		des_text.text = "Kill " + InsantiateAiZombies.SpawnCount + " Zombies";
		Invoke ("calltoext", 7f);

	}
	/// <summary>
	/// Advances hostage rescue, keeping the highest level in the "HostageAssult" key. It then loads
	/// hostages, enemy target and time limit together and shows the briefing. The hostage count
	/// itself was zeroed by the cleared branch of Update when the clear was detected; this method
	/// zeroes the bomb count and kills.
	/// </summary>
	public void Next_Hosatge(){
		Host_bomb_bk.SetActive (true);
		if (FPSPlayer.curr_health < 100) {
			FPSPlayer.curr_health = 100;
		}
		if (HostageSelectionAssult.level >= PlayerPrefs.GetInt ("HostageAssult")) {
			HostageSelectionAssult.level++;
			PlayerPrefs.SetInt ("HostageAssult", HostageSelectionAssult.level);
			PlayerPrefs.Save ();
		} else {
			HostageSelectionAssult.level++;
		}
		NewBombTrigger.bomb_Counter = 0;
		CharacterDamage.death_counter = 0;
		if (HostageSelectionAssult.level >= 2) {
			HostageInsantiate.total_bombs =  HostageInsantiate.SpawnCount =1;
			SpawnerList.total_bombs = SpawnerList.amountThings =3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (HostageSelectionAssult.level >=3) {
			HostageInsantiate.total_bombs =  HostageInsantiate.SpawnCount =2;
			SpawnerList.total_bombs = SpawnerList.amountThings =4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}

		if (HostageSelectionAssult.level >=4) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount =2;
			SpawnerList.total_bombs = SpawnerList.amountThings =5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}

		if (HostageSelectionAssult.level >=5) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount =3;
			SpawnerList.total_bombs = SpawnerList.amountThings =6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}

		if (HostageSelectionAssult.level >=6) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount =3;
			SpawnerList.total_bombs = SpawnerList.amountThings =7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (HostageSelectionAssult.level >=7) {
			HostageInsantiate.total_bombs =HostageInsantiate.SpawnCount=4;
			SpawnerList.total_bombs = SpawnerList.amountThings =8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (HostageSelectionAssult.level >=8) {
			HostageInsantiate.total_bombs =HostageInsantiate.SpawnCount=4;
			SpawnerList.total_bombs = SpawnerList.amountThings =9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6.0f;
		}
		if (HostageSelectionAssult.level >=10) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount=4;
			SpawnerList.total_bombs = SpawnerList.amountThings =10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}

		if (HostageSelectionAssult.level >=11) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount=5;
			SpawnerList.total_bombs = SpawnerList.amountThings =11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}
		if (HostageSelectionAssult.level >=12) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount=4;
			SpawnerList.total_bombs = SpawnerList.amountThings =11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7.0f;
		}
		if (HostageSelectionAssult.level >=13) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount=5;
			SpawnerList.total_bombs = SpawnerList.amountThings =12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}
		if (HostageSelectionAssult.level >=14) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount=5;
			SpawnerList.total_bombs = SpawnerList.amountThings =13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}
		if (HostageSelectionAssult.level >=15) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount=12;
			SpawnerList.total_bombs = SpawnerList.amountThings =15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}
		if (HostageSelectionAssult.level ==9) {
			HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount=5;
			SpawnerList.total_bombs = SpawnerList.amountThings =9;
			DisplayTimer.another_timing = DisplayTimer.minutes =5.0f;
		}


		Time.timeScale = 1;
		Dialog_Cleared.SetActive (false);
		desc_text.SetActive (true);
		desc_text.gameObject.GetComponent<Animator> ().SetTrigger ("desc");
		// For example, level 15 reads "Kill 15 Enemy and take rescue of  12 Hostage".
		des_text.text = "Kill " + SpawnerList.total_bombs + " Enemy and take rescue of  "+ HostageInsantiate.SpawnCount + " Hostage";
		Invoke ("calltoext", 7f);

	}
	/// <summary>
	/// Target of the seven-second Invoke in each Next_* method. It hides the briefing panel.
	/// </summary>
	void calltoext(){
		desc_text.SetActive (false);
	}
	/// <summary>
	/// Advances bombs disposal, keeping the highest level in the "bombAssult" key. It then loads
	/// bombs, enemy target and time limit and shows the briefing.
	/// </summary>
	public void Next_Bomb(){
		Host_bomb_bk.SetActive (true);
		if (FPSPlayer.curr_health < 100) {
			FPSPlayer.curr_health = 100;
		}

		if (BombSelectionAssult.level >= PlayerPrefs.GetInt ("bombAssult")) {
			BombSelectionAssult.level++;
			PlayerPrefs.SetInt ("bombAssult", BombSelectionAssult.level);
			PlayerPrefs.Save ();
		} else {
			BombSelectionAssult.level++;
		}
		NewBombTrigger.bomb_Counter = 0;
		CharacterDamage.death_counter = 0;
		// Level 9 runs the ">= 8" block and is then overwritten by the trailing "== 9" block,
		// giving 5 bombs, 9 enemies and 5 minutes.
		if (BombSelectionAssult.level >= 2) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 1;
			SpawnerList.total_bombs = SpawnerList.amountThings = 3;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}

		if (BombSelectionAssult.level >=3) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 4;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}

		if (BombSelectionAssult.level >=4) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
			SpawnerList.total_bombs = SpawnerList.amountThings = 5;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}

		if (BombSelectionAssult.level >=5) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 6;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}

		if (BombSelectionAssult.level >=6) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
			SpawnerList.total_bombs = SpawnerList.amountThings = 7;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (BombSelectionAssult.level >=7) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 8;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}
		if (BombSelectionAssult.level >=8) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 6.0f;
		}
		if (BombSelectionAssult.level >=10) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 10;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}

		if (BombSelectionAssult.level >=11) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 8.0f;
		}
		if (BombSelectionAssult.level >=12) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
			SpawnerList.total_bombs = SpawnerList.amountThings = 11;
			DisplayTimer.another_timing = DisplayTimer.minutes = 7.0f;
		}
		if (BombSelectionAssult.level >=13) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 12;
			DisplayTimer.another_timing = DisplayTimer.minutes = 3.0f;
		}
		if (BombSelectionAssult.level >=14) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings = 13;
			DisplayTimer.another_timing = DisplayTimer.minutes = 2.0f;
		}
		if (BombSelectionAssult.level >=15) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 12;
			SpawnerList.total_bombs = SpawnerList.amountThings = 15;
			DisplayTimer.another_timing = DisplayTimer.minutes = 4.0f;
		}
		if (BombSelectionAssult.level ==9) {
			bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
			SpawnerList.total_bombs = SpawnerList.amountThings =9;
			DisplayTimer.another_timing = DisplayTimer.minutes = 5.0f;
		}


		Dialog_Cleared.SetActive (false);
		Time.timeScale = 1;
		desc_text.SetActive (true);
		desc_text.gameObject.GetComponent<Animator> ().SetTrigger ("desc");
		// For example, level 9 reads "Kill 9 Enemy and defuse 5 bombs".
		des_text.text = "Kill " + SpawnerList.total_bombs + " Enemy and defuse "+ bombsInsantiate.SpawnCount + " bombs";
		Invoke ("calltoext", 7f);
	}
	/// <summary>
	/// Loads the scene at build index 1 through the Application.LoadLevel API.
	/// </summary>
	public void Menu(){
		Application.LoadLevel (1);
	}
	/// <summary>
	/// Runs before Start and picks the enemy spawner for the mode. The death_text set here only
	/// lasts until the first Update, which rewrites it every frame.
	/// </summary>
	void Awake(){
		
		if (MissionSelectAssult.iszombies) {
			INSATIATEAIS.enabled = false;
			// Copies the spawn count into the zombie clear target. The kill target checked in
			// Update then matches whatever SpawnCount holds when the scene loads.
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount ;
			death_text.text = CharacterDamage.death_counter + "/" + MissionObjective.tota_zombies;

		} else {
			INSATIATEAIS.enabled = true;
			death_text.text = CharacterDamage.death_counter + "/" + SpawnerList.total_bombs;
		}
			
		}



		/// <summary>
		/// Update keeps running while timeScale is 0. So once a dialog is open, the game-over and
		/// cleared checks below go on firing every frame, and they rely on the ad flags and counter
		/// resets so their work is not repeated.
		/// </summary>
		void Update(){
			// GetKey stays true on every frame the key is held. This path pauses without showing
			// the pause ad, unlike Pause_button.
			if (Input.GetKey (KeyCode.Escape)) {
			Time.timeScale = 0; // this script pause the engien and if 1  then Game is Playing and if zero Game will be on Pause.
			Pause_dialog.SetActive (true);

		}
		coinz.text = PlayerPrefs.GetInt ("coins").ToString();
		if (MissionSelectAssult.iszombies) {
			death_text.text = CharacterDamage.death_counter + "/" + InsantiateAiZombies.total_bombs;
		} else {
			death_text.text = CharacterDamage.death_counter + "/" + SpawnerList.total_bombs;
		}

		// The game-over dialog is reopened every frame while the timer's flag is set. Each mode
		// block sets all four restart objects, so if more than one mode flag were set, the last
		// matching block would win.
		if (DisplayTimer.isGameOver) {
			killed_enemy.text = "Killed: " + CharacterDamage.death_counter;
			overall_timing.text = "Timing:" + DisplayTimer.timing + " Minutes";
			
			Time.timeScale = 0;
			Dialog_Over.SetActive (true);
			if(MissionSelectAssult.isbombsDisposal){
				restart_bomb.SetActive (true);
				restart_hostage.SetActive  (false);
				restart_levelMode .SetActive  (false);
				restart_ZombiesMode .SetActive  (false);
				
			}
			if(MissionSelectAssult.isHosatge){
				restart_bomb.SetActive (false);
				restart_hostage.SetActive  (true);
				restart_levelMode .SetActive  (false);
				restart_ZombiesMode .SetActive  (false);
				

			}
			if(MissionSelectAssult.isLevelMode){
				restart_bomb.SetActive (false);
				restart_hostage.SetActive  (false);
				restart_levelMode .SetActive  (true);
				restart_ZombiesMode .SetActive  (false);

			}
			if(MissionSelectAssult.iszombies){
				restart_bomb.SetActive (false);
				restart_hostage.SetActive  (false);
				restart_levelMode .SetActive  (false);
				restart_ZombiesMode .SetActive  (true);
				

			}
			// The isEndAdCalled flag is shared by the game-over and cleared paths. Only the first of
			// those in this component's life shows an ad.
			if(!isEndAdCalled){
				GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
				isEndAdCalled = true;
			}
		}

		// The bombs disposal clear needs kills at or above the enemy target and a defused count
		// exactly equal to the bomb target. With 6 enemies and 3 bombs, 6 kills and 2 bombs keeps
		// the game running, and the third defusal clears it.
		if (MissionSelectAssult.isbombsDisposal) {
			insazombies.enabled = false;
			Level_no.text = "LEVEL " + BombSelectionAssult.level;
			Next_hostage.SetActive (false);
			Next_bomb.SetActive (true);
			Next_levelMode.SetActive (false);
			Next_ZombiesMode.SetActive (false);
			bumbs_counter.text = NewBombTrigger.bomb_Counter + "/" + bombsInsantiate.total_bombs;
			both_image_bomb_hostage.GetComponent<Image> ().sprite = bomb_image;
			bombsinstiate.enabled = true;
			hosatgaeins.enabled = false;
			if (SpawnerList.total_bombs <= CharacterDamage.death_counter && bombsInsantiate.total_bombs == NewBombTrigger.bomb_Counter) {



					Time.timeScale = 0;
					killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
					overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";
					Dialog_Cleared.SetActive (true);
					// Zeroing the defused count makes the equality fail on the next frame, unless
					// the bomb target is 0. So this block does not run again while the dialog is
					// open.
					NewBombTrigger.bomb_Counter = 0;
				if(!isEndAdCalled){
					GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
					isEndAdCalled = true;
				}


			}

		}
		// The hostage branch works like the bomb branch, but on rescued hostages. At level 4 the
		// player needs 5 kills and exactly 2 rescues.
		if (MissionSelectAssult.isHosatge) {
			Level_no.text = "LEVEL " + HostageSelectionAssult.level;
			Next_hostage.SetActive (true);
			Next_bomb.SetActive (false);
			Next_levelMode.SetActive (false);
			Next_ZombiesMode.SetActive (false);
			insazombies.enabled = false;
			bumbs_counter.text = NewRescueHostage.hostage_counter + "/" + HostageInsantiate.total_bombs;
			both_image_bomb_hostage.GetComponent<Image> ().sprite = hostage_image;
			hosatgaeins.enabled = true;
			bombsinstiate.enabled = false;
			if (SpawnerList.total_bombs <= CharacterDamage.death_counter && HostageInsantiate.total_bombs == NewRescueHostage.hostage_counter) {
				
				
				
					Time.timeScale = 0;
					killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
					overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";
					Dialog_Cleared.SetActive (true);
					// As in the bomb branch, this reset stops the clear block from repeating on
					// the following frames.
					NewRescueHostage.hostage_counter = 0;
				if(!isEndAdCalled){
					GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
					isEndAdCalled = true;
				}


			}

		}
		// Level mode clears on kills alone. The kill count is not reset here, so the block below
		// runs again each frame while the dialog is open, and the ad flag limits it to one ad
		// call.
		if (MissionSelectAssult.isLevelMode) {
			Level_no.text = "LEVEL " + LevelModeAssult.level;
			Next_hostage.SetActive (false);
			Next_bomb.SetActive (false);
			Next_levelMode.SetActive (true);
			Next_ZombiesMode.SetActive (false);
			bumbs_counter.text = string.Empty;
			both_image_bomb_hostage.GetComponent<Image> ().enabled = false;
			hosatgaeins.enabled = false;
			bombsinstiate.enabled = false;
			insazombies.enabled = false;
			if (SpawnerList.total_bombs <= CharacterDamage.death_counter ) {
				
				Time.timeScale = 0;
				killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
				overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";
				Dialog_Cleared.SetActive (true);
				if(!isEndAdCalled){
					GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
					isEndAdCalled = true;
				}

			}

		}
		// Zombie mode clears when kills reach the zombie spawner's total_bombs, which was set by
		// Awake, Next_Zombies or Restrat_Zombie.
		if(MissionSelectAssult.iszombies){
			insazombies.enabled = true;
			Level_no.text = "LEVEL " + ZombieSelectionAssult.level;
			Next_hostage.SetActive (false);
			Next_bomb.SetActive (false);
			Next_levelMode.SetActive (false);
			Next_ZombiesMode.SetActive (true);
			bumbs_counter.text = string.Empty;
			both_image_bomb_hostage.GetComponent<Image> ().enabled = false;
			hosatgaeins.enabled = false;
			bombsinstiate.enabled = false;
			if (InsantiateAiZombies.total_bombs <= CharacterDamage.death_counter ) {
				
				Time.timeScale = 0;
				killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
				overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";
				Dialog_Cleared.SetActive (true);
				if(!isEndAdCalled){
					GameObject.Find ("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
					isEndAdCalled = true;
				}

			}

		}
		// Shows "WAVE 1" once at zero kills. isWavesBool then stays true until the kill count
		// reaches 4.
		if (CharacterDamage.death_counter == 0 && !isWavesBool) {
			wave_text.gameObject.SetActive (true);
			wave_text.text = "WAVE 1";
			wave_text.gameObject.GetComponent<Animator> ().SetTrigger ("waves");
			isWavesBool = true;

		}
		// Each frame the banner is visible queues another TextFlae call 12 scaled seconds away.
		// The earliest call hides the banner, and calls still queued can hide a banner shown again
		// within that window.
		if (wave_text.gameObject.activeSelf) {
			Invoke ("TextFlae", 12f);
		}

		// "WAVE 2" shows only on a frame where the kill count is exactly 4. Setting the flag back
		// to false lets "WAVE 1" show again the next time the count is 0, such as after a restart
		// or a new level.
		if (CharacterDamage.death_counter == 4 && isWavesBool) {
			wave_text.gameObject.SetActive (true);

			wave_text.gameObject.GetComponent<Animator> ().SetTrigger ("waves");
			wave_text.text = "WAVE 2";

			isWavesBool = false;
		}


	}
	/// <summary>
	/// Hides the wave banner. Update schedules it with Invoke while the banner is active.
	/// </summary>
	void TextFlae(){
		wave_text.gameObject.SetActive (false);

	}
}
