/*
 * Runs the in-game HUD and level flow for four mission modes, chosen by static flags on
 * MissionSelect: bomb disposal, hostage rescue, level mode and zombies. Each frame Update reads
 * static counters shared with other classes, such as kills on CharacterDamage, defused bombs,
 * rescued hostages and the timer's game-over flag. It uses them to refresh the on-screen counters,
 * turn on the spawner that fits the mode, and freeze time with the cleared dialog once the mode's
 * targets are met. When DisplayTimer flags game over, Update freezes time and shows the game-over
 * dialog with that mode's restart button. The Restrat_ and Next_ handlers write per-level counts
 * and timer minutes into static fields of the spawners and DisplayTimer, then unfreeze time; the
 * Next_ handlers also advance the level and may store progress in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class InGame : MonoBehaviour {

	public string Unity_ID;
	public GameObject Host_bomb_bk;
	public GameObject desc_text;
	public Text des_text;

	/// <summary>
	/// Switches between the two wave banners. While false, WAVE 1 can show at zero kills; while
	/// true, WAVE 2 can show at four kills.
	/// </summary>
	bool isWavesBool;
	public Text wave_text;
	/// <summary>
	/// Next-level buttons, one per mode. Start hides all four, and Update then shows only the one
	/// for each mode flag that is set.
	/// </summary>
	public GameObject Next_hostage;
	public GameObject Next_bomb;
	public GameObject Next_levelMode;
	public GameObject Next_ZombiesMode;
	/// <summary>
	/// Restart buttons, one per mode. Update picks between them only while DisplayTimer.isGameOver
	/// is true.
	/// </summary>
	public GameObject restart_hostage;
	public GameObject restart_bomb;
	public GameObject restart_levelMode;
	public GameObject restart_ZombiesMode;



	/// <summary>
	/// Spawner components for bombs, hostages and zombies. Update enables the one that fits the
	/// mode and disables the others. Their classes also hold the static counts that the level
	/// tables write.
	/// </summary>
	public bombsInsantiate bombsinstiate;
	public HostageInsantiate hosatgaeins;
	public InsantiateAiZombies insazombies;

	/// <summary>
	/// Regular enemy spawner. Awake disables it in zombie mode and enables it otherwise. The level
	/// tables write its static total_bombs (the kill target) and amountThings with the same number.
	/// </summary>
	public SpawnerList INSATIATEAIS;



	/// <summary>
	/// Shows collected over total in bomb and hostage modes, and is set to an empty string in the
	/// other two modes.
	/// </summary>
	public Text bumbs_counter;
	public Sprite bomb_image;
	public Sprite hostage_image;
	
	/// <summary>
	/// Bomb mode puts bomb_image into this object's Image and hostage mode puts hostage_image
	/// there. Level and zombie modes disable the Image instead.
	/// </summary>
	public GameObject both_image_bomb_hostage;



	/// <summary>
	/// Pause_button and the Escape key show this dialog; Resume_Pause and Start hide it.
	/// </summary>
	public GameObject Pause_dialog;

	/// <summary>
	/// Enabled by delayMap one second of scaled time after Start.
	/// </summary>
	public MapCanvasController map_controller;

	public static int gold;



	/// <summary>
	/// Dialog_Over opens when DisplayTimer.isGameOver is set, and Dialog_Cleared opens when the
	/// mode's targets are met. Both start hidden. The restart and next handlers hide them again.
	/// </summary>
	public GameObject Dialog_Over;
	public GameObject Dialog_Cleared;
	/// <summary>
	/// Shows kills over the target, for example 3/6. Awake writes it first and Update rewrites it
	/// every frame.
	/// </summary>
	public Text death_text;
	/// <summary>
	/// Mirrors the integer stored under the coins key in PlayerPrefs, read again every frame.
	/// </summary>
	public Text coinz;
	/// <summary>
	/// Shows the current level of the active mode, such as LEVEL L4.
	/// </summary>
	public Text Level_no;

	/// <summary>
	/// Set after the first pause so that later pauses on this instance request no further ad.
	/// </summary>
	bool isPauseAdCalled;
	bool isEndAdCalled;






	/// <summary>
	/// Resets per-scene state: all next buttons and both dialogs hidden, the pause dialog closed,
	/// both ad flags cleared and the kill counter zeroed. The restart buttons are left for Update
	/// to set once game over begins.
	/// </summary>
	void Start(){
		isWavesBool=false;
		Next_hostage.SetActive (false);
		Next_bomb.SetActive (false);
		Next_levelMode.SetActive (false);
		Next_ZombiesMode.SetActive (false);
		


		Pause_dialog.SetActive (false);

		isEndAdCalled = false;
		isPauseAdCalled = false;
		// The kill counter is static, so it would keep its value from the previous scene. Update's
		// clear checks and wave banners compare against it, so it has to start at zero here.
		CharacterDamage.death_counter=0;


		Dialog_Over.SetActive (false);
		Dialog_Cleared.SetActive (false);
		// Invoke counts scaled time, so the map controller turns on one game-second later, and
		// later still if time is frozen before then.
		Invoke ("delayMap", 1);
	}

	/// <summary>
	/// Sets the level's enemy target and time limit again, then lets play continue. The kill
	/// counter starts again from zero.
	/// </summary>
	public void Restrat_levelMode(){

		// Clearing the flag first stops the next Update from reopening Dialog_Over and freezing
		// time again.
		DisplayTimer.isGameOver = false;
		// Health is set to full here whatever its value, while the Next_ handlers only raise it
		// when it is below 100.
		FPSPlayer.curr_health = 100;
		CharacterDamage.death_counter=0;
		


		// Each block below overwrites the one before, so the last block whose threshold the level
		// reaches sets the values; for example, level 5 passes the checks for 2 to 5 and ends with
		// 6 enemies and 5 minutes. Level 1 matches only the first block.
		if(managerSelection.level>=1){
			
			
			// A level below 1 matches no block and keeps whatever counts and minutes were set
			// before. For level 1 this gives 2 enemies; amountThings receives the same number as
			// the target.
			SpawnerList.total_bombs=SpawnerList.amountThings=2;
			
			// another_timing and minutes always receive the same minute value in these tables.
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(managerSelection.level>=2){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=3;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(managerSelection.level>=3){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=4;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(managerSelection.level>=4){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=5;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		
		if(managerSelection.level>=5){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=6;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(managerSelection.level>=6){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=7;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(managerSelection.level>=7){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=8;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;

		}
		
		
		if(managerSelection.level>=8){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=6f;
		}
		
		
		// The thresholds jump from 8 to 10. Level 9 therefore stops at the level 8 values (9
		// enemies, 6 minutes) until the equality block at the end replaces them.
		if(managerSelection.level>=10){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=10;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(managerSelection.level>=11){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		// From level 12 the time drops even as enemies rise: 7 minutes at 12, 3 at 13, 2 at 14,
		// then 4 at 15.
		if(managerSelection.level>=12){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=7f;
		}
		
		
		if(managerSelection.level>=13){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=12;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(managerSelection.level>=14){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=13;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		// No block goes above 15, so every higher level gets 15 enemies and 4 minutes.
		if(managerSelection.level>=15){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=15;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		// Level 9's block comes after the level 15 block; it matches level 9 alone, which gets 9
		// enemies and 5 minutes here.
		if(managerSelection.level==9){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}


		// Unfreezes time after the values are set, since the game-over path in Update left it at
		// 0.
		Time.timeScale = 1;
	
		// The level number is not changed here, so the same level is replayed with the values just
		// reloaded.
		Dialog_Over.SetActive (false);




		
	}

	/// <summary>
	/// Like Restrat_levelMode, this method resets the kill counter. The same level table applies,
	/// read from ZombieMap1.level.
	/// </summary>
	public void Restrat_Zombie(){
		
		// The game-over flag is cleared before anything else so that Update stops forcing the
		// game-over state on the next frame.
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100;
		


		CharacterDamage.death_counter=0;
		
		
		if(ZombieMap1.level>=1){
			
			
			// InsantiateAiZombies.total_bombs is the kill target Update checks in zombie mode, and
			// SpawnCount receives the same number. Zombie level 1 gives 2 zombies and 2 minutes,
			// and a level below 1 keeps the previous values.
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=2;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(ZombieMap1.level>=2){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=3;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(ZombieMap1.level>=3){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=4;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(ZombieMap1.level>=4){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=5;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		
		if(ZombieMap1.level>=5){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=6;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(ZombieMap1.level>=6){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=7;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(ZombieMap1.level>=7){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=8;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		
		if(ZombieMap1.level>=8){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=6f;
		}
		
		
		if(ZombieMap1.level>=10){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=10;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(ZombieMap1.level>=11){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(ZombieMap1.level>=12){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=7f;
		}
		
		
		if(ZombieMap1.level>=13){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=12;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(ZombieMap1.level>=14){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=13;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(ZombieMap1.level>=15){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=15;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		// As in the other tables, this final check gives level 9 alone 9 zombies and 5 minutes.
		if(ZombieMap1.level==9){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}


		Time.timeScale = 1;
		
		Dialog_Over.SetActive (false);

		
		
		
		
		
	}

	/// <summary>
	/// Resets both the rescue and kill counters, then sets both the hostage count and the enemy
	/// count for the level.
	/// </summary>
	public void Restrat_Rescue(){

		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100;
		


		// Update clears hostage mode only when this counter equals HostageInsantiate.total_bombs
		// exactly, so it restarts at 0.
		NewRescueHostage.hostage_counter = 0;
		CharacterDamage.death_counter=0;
		
		
		
		if(HostageSelection.level>=1){
			
			
			// Hostage counts climb more slowly than enemy counts. Levels 1 to 2 get 1, levels 3 to
			// 4 get 2, levels 5 to 6 get 3, and levels 7, 8 and 10 get 4.
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=1;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=2;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(HostageSelection.level>=2){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=1;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=3;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(HostageSelection.level>=3){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=2;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=4;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(HostageSelection.level>=4){
			
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=2;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=5;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		
		if(HostageSelection.level>=5){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=3;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=6;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(HostageSelection.level>=6){
			
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=3;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=7;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(HostageSelection.level>=7){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=4;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=8;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;

		}
		
		
		if(HostageSelection.level>=8){
			
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=4;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=6f;
		}
		
		
		if(HostageSelection.level>=10){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=4;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=10;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(HostageSelection.level>=11){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(HostageSelection.level>=12){
			
			
			// Level 12 drops the hostage count from 5 back to 4 while keeping 11 enemies.
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=4;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=7f;
		}
		
		
		if(HostageSelection.level>=13){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=12;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(HostageSelection.level>=14){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=5;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=13;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(HostageSelection.level>=15){
			
			
			
			// From level 15 the hostage count jumps to 12, with 15 enemies in 4 minutes.
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=12;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=15;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		// This check comes last and gives hostage level 9 alone 5 hostages, 9 enemies and 5
		// minutes.
		if(HostageSelection.level==9){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}


		Time.timeScale = 1;
		
		Dialog_Over.SetActive (false);

		
		
		
		
	}

	/// <summary>
	/// Replays the current bomb level. It clears game over, restores full health, zeroes the bomb
	/// and kill counters, and reloads the table for BombSelection.level. Bomb counts follow the
	/// hostage table count for count: 1, 1, 2, 2, 3, 3, 4, 4, 4 at level 10, 5, 4, 5, 5, then 12.
	/// </summary>
	public void Restrat_Defuse(){
		
		DisplayTimer.isGameOver = false;
		FPSPlayer.curr_health = 100;
		

		// Update clears bomb mode only when this counter equals bombsInsantiate.total_bombs
		// exactly, so it restarts at 0.
		NewBombTrigger.bomb_Counter = 0;
		CharacterDamage.death_counter=0;
		
		
		
		if(BombSelection.level>=1){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=1;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=2;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(BombSelection.level>=2){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=1;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=3;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(BombSelection.level>=3){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=2;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=4;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(BombSelection.level>=4){
			
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=2;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=5;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		
		if(BombSelection.level>=5){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=3;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=6;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(BombSelection.level>=6){
			
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=3;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=7;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(BombSelection.level>=7){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=4;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=8;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		
		if(BombSelection.level>=8){
			
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=4;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=6f;
		}
		
		
		if(BombSelection.level>=10){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=4;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=10;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(BombSelection.level>=11){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(BombSelection.level>=12){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=4;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=7f;
		}
		
		
		if(BombSelection.level>=13){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=12;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(BombSelection.level>=14){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=5;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=13;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(BombSelection.level>=15){
			
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=12;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=15;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		// This check comes last and gives bomb level 9 alone 5 bombs, 9 enemies and 5 minutes.
		if(BombSelection.level==9){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}


		
		// Hiding the dialog and resuming time happen in the same call, so their order makes no
		// visible difference.
		Dialog_Over.SetActive (false);
		Time.timeScale = 1;
	
	}


	/// <summary>
	/// Undoes Pause_button. isPauseAdCalled stays set, so pausing again requests no further ad.
	/// </summary>
	public void Resume_Pause(){
		Time.timeScale = 1;
		Pause_dialog.SetActive (false);
	}

	public void Pause_button(){
		// A time scale of 0 halts scaled time, so physics and pending Invoke timers stop while the
		// dialog is open.
		Time.timeScale = 0;
		Pause_dialog.SetActive (true);

		if(!isPauseAdCalled){
				// Find looks up an active scene object named AddCall and asks its ad component for
				// an ad. If no such active object exists, Find returns null and the chained
				// GetComponent call throws.
				GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
				isPauseAdCalled=true;
		
		}
	}

	/// <summary>
	/// Turns on the map controller once Start's one-second Invoke fires.
	/// </summary>
	void delayMap(){
		map_controller.enabled=true;
	}
	IEnumerator DelayGameCleare(){
		yield return new WaitForSeconds(4);
		killed_enemy2.text="Killed: "+ CharacterDamage.death_counter;
		overall_timing2.text="Timing:"+DisplayTimer.timing+" Minutes";
		Dialog_Cleared.SetActive (true);
		Time.timeScale = 0;
	}

	/// <summary>
	/// Labels on the game-over dialog. killed_enemy2 and overall_timing2 below are the matching
	/// labels on the cleared dialog.
	/// </summary>
	public Text killed_enemy;
	public Text overall_timing;



	public Text killed_enemy2;
	public Text overall_timing2;
	/// <summary>
	/// Advances level mode after a clear. It restores health, moves to the next level and stores it
	/// if it is new, zeroes kills, loads the new level's target and time, unfreezes time and shows
	/// the objective banner.
	/// </summary>
	public void Next_LevelMode(){


		if(FPSPlayer.curr_health<100){
			FPSPlayer.curr_health=100;
		}



		// The stored key holds the furthest level reached, and GetInt returns 0 when the key is
		// absent, so the first clear always saves. For example, with 3 stored and level 3 just
		// cleared, the level becomes 4 and 4 is stored; replaying level 2 gives 3 and leaves 3
		// stored.
		if(managerSelection.level>=PlayerPrefs.GetInt("level")){
			managerSelection.level++;
			PlayerPrefs.SetInt("level",managerSelection.level);
			PlayerPrefs.Save();
		}
		else{
			managerSelection.level++;
		}



		// Kills are zeroed before the new target is set, so Update's clear check starts the new
		// level at zero kills.
		CharacterDamage.death_counter=0;


		// The blocks start at 2 because the level has just been incremented. A result of 1 would
		// match none of them and keep the previous target and time.
		if(managerSelection.level>=2){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=3;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(managerSelection.level>=3){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=4;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(managerSelection.level>=4){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=5;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		
		if(managerSelection.level>=5){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=6;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(managerSelection.level>=6){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=7;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(managerSelection.level>=7){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=8;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		
		if(managerSelection.level>=8){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=6f;
		}
		
		
		if(managerSelection.level>=10){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=10;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(managerSelection.level>=11){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(managerSelection.level>=12){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=7f;
		}
		
		
		if(managerSelection.level>=13){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=12;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(managerSelection.level>=14){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=13;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(managerSelection.level>=15){
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=15;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		// This final check gives level 9 alone 9 enemies and 5 minutes.
		if(managerSelection.level==9){
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}


		// Unfreezes time here, since Update's clear path set it to 0.
		Time.timeScale = 1;
		Dialog_Cleared.SetActive (false);
		// Shows the objective banner and triggers its desc animation. The text is built from the
		// values just set; for level 5 it reads "Kill 6 Enemy". calltoext hides the banner seven
		// game-seconds later.
		desc_text.SetActive (true);

		desc_text.gameObject.GetComponent<Animator> ().SetTrigger ("desc");
		des_text.text="Kill "+SpawnerList.total_bombs+" Enemy";
		Invoke ("calltoext",7);
	}


	public void Next_Zombies(){


		if(FPSPlayer.curr_health<100){
			FPSPlayer.curr_health=100;
		}


		// Zombie progress is kept under its own PlayerPrefs key, apart from the other modes, and
		// follows the same store-if-new rule.
		if(ZombieMap1.level>=PlayerPrefs.GetInt("level4")){
			ZombieMap1.level++;
			PlayerPrefs.SetInt("level4",ZombieMap1.level);
			PlayerPrefs.Save();
		}
		else{
			ZombieMap1.level++;
		}
		CharacterDamage.death_counter=0;


		if(ZombieMap1.level>=2){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=3;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(ZombieMap1.level>=3){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=4;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(ZombieMap1.level>=4){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=5;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		
		if(ZombieMap1.level>=5){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=6;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(ZombieMap1.level>=6){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=7;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(ZombieMap1.level>=7){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=8;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		
		if(ZombieMap1.level>=8){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=6f;
		}
		
		
		if(ZombieMap1.level>=10){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=10;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(ZombieMap1.level>=11){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(ZombieMap1.level>=12){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=7f;
		}
		
		
		if(ZombieMap1.level>=13){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=12;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(ZombieMap1.level>=14){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=13;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(ZombieMap1.level>=15){
			
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=15;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		// This final check gives zombie level 9 alone 9 zombies and 5 minutes.
		if(ZombieMap1.level==9){
			
			
			InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}


		Time.timeScale = 1;
		Dialog_Cleared.SetActive (false);



		desc_text.SetActive (true);
		
		desc_text.gameObject.GetComponent<Animator> ().SetTrigger ("desc");
		// The banner uses SpawnCount, which the table above set to the same value as total_bombs;
		// zombie level 8 reads "Kill 9 Zombies".
		des_text.text="Kill "+InsantiateAiZombies.SpawnCount+" Zombies";
		Invoke ("calltoext",7);
	}



	public void Next_Hosatge(){


		if(FPSPlayer.curr_health<100){
			FPSPlayer.curr_health=100;
		}

		// Hostage progress uses yet another PlayerPrefs key, with the same store-if-new rule.
		if(HostageSelection.level>=PlayerPrefs.GetInt("level2")){
			HostageSelection.level++;
			PlayerPrefs.SetInt("level2",HostageSelection.level);
			PlayerPrefs.Save();
		}
		else{
			HostageSelection.level++;
		}

		
		// The bomb and kill counters are reset here; NewRescueHostage.hostage_counter was zeroed
		// when the level cleared.
		NewBombTrigger.bomb_Counter=0;
		CharacterDamage.death_counter=0;


		if(HostageSelection.level>=2){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=1;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=3;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(HostageSelection.level>=3){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=2;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=4;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(HostageSelection.level>=4){
			
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=2;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=5;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		
		if(HostageSelection.level>=5){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=3;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=6;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(HostageSelection.level>=6){
			
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=3;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=7;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(HostageSelection.level>=7){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=4;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=8;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		
		if(HostageSelection.level>=8){
			
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=4;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=6f;
		}
		
		
		if(HostageSelection.level>=10){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=4;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=10;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(HostageSelection.level>=11){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(HostageSelection.level>=12){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=4;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=7f;
		}
		
		
		if(HostageSelection.level>=13){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=12;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(HostageSelection.level>=14){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=5;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=13;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(HostageSelection.level>=15){
			
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=12;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=15;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		// This final check gives hostage level 9 alone 5 hostages, 9 enemies and 5 minutes.
		if(HostageSelection.level==9){
			
			
			HostageInsantiate.total_bombs=HostageInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}


		Time.timeScale = 1;
		Dialog_Cleared.SetActive (false);



		desc_text.SetActive (true);
		
		desc_text.gameObject.GetComponent<Animator> ().SetTrigger ("desc");
		// For hostage level 7 the banner reads "Kill 8 Enemy and take rescue of  4 Hostage".
		des_text.text="Kill "+SpawnerList.total_bombs+" Enemy and take rescue of  "+ HostageInsantiate.SpawnCount+" Hostage";
		Invoke ("calltoext",7);
	}
	

	/// <summary>
	/// Hides the objective banner. Each Next_ handler schedules this call seven seconds of scaled
	/// time ahead, just after unfreezing time.
	/// </summary>
	void calltoext(){
		desc_text.SetActive (false);
	}



	public void Next_Bomb(){

		if(FPSPlayer.curr_health<100){
			FPSPlayer.curr_health=100;
		}

		// Bomb progress is stored under its own PlayerPrefs key, with the same store-if-new rule
		// as the other modes.
		if(BombSelection.level>=PlayerPrefs.GetInt("level3")){
			BombSelection.level++;
			PlayerPrefs.SetInt("level3",BombSelection.level);
			PlayerPrefs.Save();
		}
		else{
			BombSelection.level++;
		}

		NewBombTrigger.bomb_Counter=0;
		CharacterDamage.death_counter=0;
		
		// As in the other Next_ handlers, the blocks start at 2 because the level was just
		// incremented.
		if(BombSelection.level>=2){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=1;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=3;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(BombSelection.level>=3){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=2;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=4;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(BombSelection.level>=4){
			
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=2;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=5;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		
		if(BombSelection.level>=5){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=3;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=6;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(BombSelection.level>=6){
			
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=3;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=7;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		if(BombSelection.level>=7){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=4;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=8;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}
		
		
		if(BombSelection.level>=8){
			
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=4;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=6f;
		}
		
		
		if(BombSelection.level>=10){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=4;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=10;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(BombSelection.level>=11){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=8f;
		}
		
		if(BombSelection.level>=12){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=4;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=11;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=7f;
		}
		
		
		if(BombSelection.level>=13){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=12;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=3f;
		}
		
		if(BombSelection.level>=14){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=5;
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=13;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=2f;
		}
		
		if(BombSelection.level>=15){
			
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=12;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=15;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=4f;
		}
		
		// This final check gives bomb level 9 alone 5 bombs, 9 enemies and 5 minutes.
		if(BombSelection.level==9){
			
			
			bombsInsantiate.total_bombs=bombsInsantiate.SpawnCount=5;
			
			
			
			SpawnerList.total_bombs=SpawnerList.amountThings=9;
			
			DisplayTimer.another_timing=DisplayTimer.minutes=5f;
		}

		Dialog_Cleared.SetActive (false);
		
		Time.timeScale = 1;
		desc_text.SetActive (true);
		
		desc_text.gameObject.GetComponent<Animator> ().SetTrigger ("desc");
		// For bomb level 3 the banner reads "Kill 4 Enemy and defuse 2 bombs".
		des_text.text="Kill "+SpawnerList.total_bombs+" Enemy and defuse "+ bombsInsantiate.SpawnCount+" bombs";
		Invoke ("calltoext",7);

	}


	/// <summary>
	/// Loads the scene at build index 1.
	/// </summary>
	public void Menu(){
		Application.LoadLevel (1);
	}


	/// <summary>
	/// Runs before Start, so the kill text written here still uses the counter value from before
	/// Start zeroes it. Update rewrites that text on every frame anyway.
	/// </summary>
	void Awake () {
					
		
		if(MissionSelect.iszombies==true){

			// In zombie mode the regular enemy spawner is switched off and the zombie kill target
			// is copied from SpawnCount; every other mode keeps that spawner running.
			INSATIATEAIS.enabled = false;
			InsantiateAiZombies.total_bombs=InsantiateAiZombies.SpawnCount;
			// The total shown here comes from MissionObjective.tota_zombies, while Update shows
			// InsantiateAiZombies.total_bombs from then on.
			death_text.text = CharacterDamage.death_counter.ToString()+"/"+MissionObjective.tota_zombies.ToString();
		}
		else{

			 INSATIATEAIS.enabled = true;
			
			death_text.text = CharacterDamage.death_counter.ToString()+"/"+SpawnerList.total_bombs.ToString();			
		}
		}
	
	/// <summary>
	/// Works through each frame in a fixed order: the pause key, coins, the kill text, the
	/// game-over state, the per-mode blocks and finally the wave banners. Only the pause, game-over
	/// and clear paths change the time scale, and each of them sets it to 0.
	/// </summary>
	void Update () {
	
	
	// GetKey is true on every frame the key is held, so holding Escape keeps reapplying the pause.
	// Unlike Pause_button, this path requests no ad.
	if(Input.GetKey(KeyCode.Escape)){
			Time.timeScale = 0;
			Pause_dialog.SetActive (true);
			
		}


		// Reading PlayerPrefs on every frame lets a coin change stored elsewhere show on the next
		// frame.
		coinz.text =PlayerPrefs.GetInt("coins").ToString();

		



		
		if(MissionSelect.iszombies==true){
			
			// The total matches the target each mode's clear check uses: the zombie statics in
			// zombie mode, SpawnerList otherwise.
			death_text.text = CharacterDamage.death_counter.ToString()+"/"+InsantiateAiZombies.total_bombs.ToString();
		}
		else{
			
			
			death_text.text = CharacterDamage.death_counter.ToString()+"/"+SpawnerList.total_bombs.ToString();
		}

		// The flag stays true until a Restrat_ handler clears it, so this block repeats every
		// frame, keeping time frozen and the dialog open.
		if(DisplayTimer.isGameOver==true){

			killed_enemy.text="Killed: "+ CharacterDamage.death_counter;
			overall_timing.text="Timing:"+DisplayTimer.timing+" Minutes";
			
			Time.timeScale=0;
			
			Dialog_Over.SetActive (true);
		
		
		// Each mode flag that is set runs its own block in turn, so if several were set, the last
		// block's choice would stand; zombies are checked last.
		if(MissionSelect.isbombsDisposal){
			



			restart_bomb.SetActive(true);
			restart_hostage.SetActive(false);
			restart_levelMode.SetActive(false);
			restart_ZombiesMode.SetActive(false);
			
		}
		
		if(MissionSelect.isHosatge){
			

			restart_bomb.SetActive(false);
			restart_hostage.SetActive(true);
			restart_levelMode.SetActive(false);
			restart_ZombiesMode.SetActive(false);
			
		}
		
		if(MissionSelect.isLevelMode){

			
			restart_bomb.SetActive(false);
			restart_hostage.SetActive(false);
			restart_levelMode.SetActive(true);
			restart_ZombiesMode.SetActive(false);
			
		}
		
		if(MissionSelect.iszombies){

			
			restart_bomb.SetActive(false);
			restart_hostage.SetActive(false);
			restart_levelMode.SetActive(false);
			restart_ZombiesMode.SetActive(true);
			
		}


			// isEndAdCalled limits the game-over and level-cleared paths to one ad call per scene
			// load. The pause ad is tracked apart by isPauseAdCalled.
			if(!isEndAdCalled){
				GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
				isEndAdCalled=true;
				
			}
		
		
		}




		// Bomb mode enables the bomb spawner, turns off the hostage and zombie spawners, shows the
		// panel and the bomb next button, and writes the level label.
		if(MissionSelect.isbombsDisposal){
			

			Host_bomb_bk.SetActive (true);
			insazombies.enabled=false;
			Level_no.text="LEVEL L"+BombSelection.level;
			Next_hostage.SetActive(false);
			Next_bomb.SetActive(true);
			Next_levelMode.SetActive(false);
			Next_ZombiesMode.SetActive(false);
			
			// Shows defused over total, for example 1/2 on bomb level 3.
			bumbs_counter.text=NewBombTrigger.bomb_Counter+"/"+bombsInsantiate.total_bombs;
			
			
			
			both_image_bomb_hostage.GetComponent<Image>().sprite=bomb_image;
			
			
			bombsinstiate.enabled=true;
			hosatgaeins.enabled=false;
			
			
			// Clears when kills reach at least the enemy target and defused bombs equal the bomb
			// total exactly; level 3 needs 4 kills and 2 bombs. Zeroing bomb_Counter afterwards
			// makes the equality fail on later frames, while the dialog stays open until a handler
			// hides it.
			if(SpawnerList.total_bombs<=CharacterDamage.death_counter&&bombsInsantiate.total_bombs==NewBombTrigger.bomb_Counter){
				Time.timeScale=0;
				
				killed_enemy2.text="Killed: "+ CharacterDamage.death_counter;
				overall_timing2.text="Timing:"+DisplayTimer.timing+" Minutes";
				
				Dialog_Cleared.SetActive (true);
				
				NewBombTrigger.bomb_Counter=0;
				
				Time.timeScale=0;
				
				if(!isEndAdCalled){
					GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
					isEndAdCalled=true;
					
				}
				
				
			}
			
			
		}


		if(MissionSelect.isHosatge){
			
			Host_bomb_bk.SetActive (true);
			Level_no.text="LEVEL L"+HostageSelection.level;
			Next_hostage.SetActive(true);
			Next_bomb.SetActive(false);
			Next_levelMode.SetActive(false);
			Next_ZombiesMode.SetActive(false);
			insazombies.enabled=false;
			bumbs_counter.text=NewRescueHostage.hostage_counter+"/"+HostageInsantiate.total_bombs;
			
			
			
			both_image_bomb_hostage.GetComponent<Image>().sprite=hostage_image;
			hosatgaeins.enabled=true;
			bombsinstiate.enabled=false;
			
			// Hostage mode uses the same enemy rule, with rescued hostages equal to the hostage
			// total. Level 5 needs 6 kills and 3 rescues. The rescue counter is then zeroed for
			// the next level.
			if(SpawnerList.total_bombs<=CharacterDamage.death_counter&&HostageInsantiate.total_bombs==NewRescueHostage.hostage_counter){
				Time.timeScale=0;
				
				killed_enemy2.text="Killed: "+ CharacterDamage.death_counter;
				overall_timing2.text="Timing:"+DisplayTimer.timing+" Minutes";	
				
				Dialog_Cleared.SetActive (true);
				
				NewRescueHostage.hostage_counter=0;
				if(!isEndAdCalled){
					GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
					isEndAdCalled=true;
					
				}
				
			}
			
			
		}
		
		if(MissionSelect.isLevelMode){
			
			// Level mode hides the bomb and hostage panel and disables the image, so only the
			// enemy kill target matters.
			Host_bomb_bk.SetActive (false);
			Level_no.text="LEVEL L"+managerSelection.level;
			Next_hostage.SetActive(false);
			Next_bomb.SetActive(false);
			Next_levelMode.SetActive(true);
			Next_ZombiesMode.SetActive(false);
			bumbs_counter.text=string.Empty;
			
			
			both_image_bomb_hostage.GetComponent<Image>().enabled=false;
			hosatgaeins.enabled=false;
			bombsinstiate.enabled=false;
			insazombies.enabled=false;
			
			// The condition stays true after the clear, so these lines run again every frame until
			// Next_LevelMode zeroes kills and raises the target. isEndAdCalled holds the ad to a
			// single request.
			if(SpawnerList.total_bombs<=CharacterDamage.death_counter){
				Time.timeScale=0;
				
				killed_enemy2.text="Killed: "+ CharacterDamage.death_counter;
				overall_timing2.text="Timing:"+DisplayTimer.timing+" Minutes";
				
				Dialog_Cleared.SetActive (true);
				
				
				if(!isEndAdCalled){
					GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
					isEndAdCalled=true;
					
				}
				
			}
			
			
		}


		if(MissionSelect.iszombies){
			
			Host_bomb_bk.SetActive (false);
			// The zombie spawner is enabled only in this mode; Awake has already turned off the
			// regular enemy spawner here.
			insazombies.enabled=true;
			Level_no.text="LEVEL L"+ZombieMap1.level;
			Next_hostage.SetActive(false);
			Next_bomb.SetActive(false);
			Next_levelMode.SetActive(false);
			Next_ZombiesMode.SetActive(true);
			
			bumbs_counter.text=string.Empty;
			
			
			both_image_bomb_hostage.GetComponent<Image>().enabled=false;
			hosatgaeins.enabled=false;
			bombsinstiate.enabled=false;
			
			// Zombie mode clears when kills reach InsantiateAiZombies.total_bombs, so zombie level
			// 4 needs 5 kills.
			if(InsantiateAiZombies.total_bombs<=CharacterDamage.death_counter){
				Time.timeScale=0;
				
				killed_enemy2.text="Killed: "+ CharacterDamage.death_counter;
				overall_timing2.text="Timing:"+DisplayTimer.timing+" Minutes";
				
				Dialog_Cleared.SetActive (true);
				
				
				if(!isEndAdCalled){
					GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
					isEndAdCalled=true;
					
				}
				
			}
			
		}


		
		
		
		
		// WAVE 1 shows while no kills are counted and the flag is false. Setting the flag stops it
		// from firing again each frame and arms the WAVE 2 check.
		if(CharacterDamage.death_counter==0&&isWavesBool==false){
			wave_text.gameObject.SetActive(true);
			wave_text.text="WAVE 1";
			wave_text.gameObject.GetComponent<Animator>().SetTrigger("waves");
			isWavesBool=true;
		}
		
		// While the banner is active, each frame schedules TextFlae 12 seconds of scaled time
		// ahead, and the first of those calls to run hides it.
		if(wave_text.gameObject.activeSelf){
			
			Invoke("TextFlae",12);
		}
		
		// At exactly 4 kills WAVE 2 shows and the flag returns to false. WAVE 1 can fire again
		// only after kills drop back to 0, as a restart or next level does; if WAVE 2 never
		// showed, the flag stays true and WAVE 1 does not repeat.
		if(CharacterDamage.death_counter==4&&isWavesBool==true){
			wave_text.gameObject.SetActive(true);
			wave_text.gameObject.GetComponent<Animator>().SetTrigger("waves");
			wave_text.text="WAVE 2";
			isWavesBool=false;
		}
		
	
	}

	/// <summary>
	/// Hides the wave banner when one of the calls scheduled from Update runs.
	/// </summary>
	void TextFlae(){
		
		wave_text.gameObject.SetActive(false);
	}





}
