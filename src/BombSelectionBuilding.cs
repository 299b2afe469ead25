/*
 * A level-select screen for fifteen levels whose progress is the PlayerPrefs integer
 * "bombbuilding". Start reads that integer and shows a lock overlay for every level above it. Each
 * level button, L1 to L15, checks the same integer and plays the click sound. It then writes that
 * level's settings into static fields of other classes: level, a spawn count for bomb or hostage
 * play, SpawnerList.amountThings and DisplayTimer.minutes. Finally it shows the loading overlay
 * and loads scene lv_no. The settings are static so they outlast the scene change;
 * bombsInsantiate, for one, copies SpawnCount in its Start and spawns from it in Update.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BombSelectionBuilding : MonoBehaviour
{

	/// <summary>
	/// Build index of the scene that every play path loads. All fifteen levels open this same scene
	/// and differ only in the static settings written just before.
	/// </summary>
	public int lv_no;

	public AudioSource audio_source;
	public AudioClip audioclip;
	public GameObject level_loading;

	/// <summary>
	/// Play_mission loads the scene only while this is true. Start, close_weapon_www and every
	/// locked-level press set it to false.
	/// </summary>
	bool isLevel_clicked;
	public Color locked;
	public Color unlocked;
	/// <summary>
	/// locked2 to locked15 are the overlays for levels 2 to 15, and an active overlay means the
	/// level is locked. Level 1 has no overlay because L1 does no unlock check.
	/// </summary>
	public GameObject locked2;
	public GameObject locked3;
	public GameObject locked4;
	public GameObject locked5;
	public GameObject locked6;
	public GameObject locked7;

	/// <summary>
	/// Page index of the selector. Update keeps it in 0..2.
	/// </summary>
	int page;
	public GameObject locked8;
	public GameObject locked9;
	public GameObject locked10;
	public GameObject locked11;
	public GameObject locked12;
	public GameObject locked13;
	public GameObject locked14;
	public GameObject locked15;

	/// <summary>
	/// Static, so the choice is still readable after the scene load. It holds 1 to 15 for the level
	/// last started from this screen.
	/// </summary>
	public static int level;

	/// <summary>
	/// The clip is assigned before each Play, so every button plays this sound even if the source's
	/// clip was changed in between.
	/// </summary>
	public void Play_clip(){
		audio_source.clip = audioclip;
		audio_source.Play();
	}

	// Use this for initialization
	void Start () {
		
		// timeScale is global and persists across scene loads. A previous scene left at 0 would
		// otherwise keep this menu's time stopped.
		Time.timeScale = 1;
		// The loading overlay stays hidden until a level button starts a load.
		level_loading.SetActive (false);
		isLevel_clicked = false;
		page = 0;
				
			// GetInt returns 0 for a missing key, so on first run locked2 to locked15 are all
			// shown and only level 1 is open. Example: a stored 4 hides locked2 to locked4 and
			// shows locked5 to locked15.
			if(PlayerPrefs.GetInt ("bombbuilding") >= 2){
				locked2.SetActive(false);
			}else{
				locked2.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 3){
				locked3.SetActive(false);
			}else{
				locked3.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 4){
				locked4.SetActive(false);
			}else{
				locked4.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 5){
				locked5.SetActive(false);
			}else{
				locked5.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 6){
				locked6.SetActive(false);
			}else{
				locked6.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 7){
				locked7.SetActive(false);
			}else{
				locked7.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 8){
				locked8.SetActive(false);
			}else{
				locked8.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 9){
				locked9.SetActive(false);
			}else{
				locked9.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 10){
				locked10.SetActive(false);
			}else{
				locked10.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 11){
				locked11.SetActive(false);
			}else{
				locked11.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 12){
				locked12.SetActive(false);
			}else{
				locked12.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 13){
				locked13.SetActive(false);
			}else{
				locked13.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 14){
				locked14.SetActive(false);
			}else{
				locked14.SetActive (true);
			}
			if(PlayerPrefs.GetInt ("bombbuilding") >= 15){
				locked15.SetActive(false);
			}else{
				locked15.SetActive (true);
			}


	}

	/// <summary>
	/// Next and Back only step page. Update clamps it to 0..2 once per frame, so between a call and
	/// the next frame page can read -1 or 3.
	/// </summary>
	public void Next(){
		page++;
	}

	public void Back(){
		page--;
	}

	// Update is called once per frame
	void Update () {
		// Clamps any overshoot from Next or Back back into range.
		if(page <= 0){
			page = 0;
	
		}
		if (page == 1) {
			
		}
	
		if (page >= 2) {
			page = 2;
		
		}
		if (isLevel_clicked) {
			
		}
		


	}

	/// <summary>
	/// Plays the click and clears the clicked flag, so a later Play_mission does nothing until a
	/// level is flagged again.
	/// </summary>
	public void close_weapon_www(){
		Play_clip ();
		isLevel_clicked = false;
	}



	/// <summary>
	/// This second start path writes none of the per-level settings. The scene therefore runs with
	/// whatever static values the last L-method left.
	/// </summary>
	public void Play_mission(){
		Play_clip ();
		if (isLevel_clicked) {
			
			level_loading.SetActive (true);
			Application.LoadLevel (lv_no);
		}
	}

	/// <summary>
	/// No unlock check, so level 1 is always playable. Settings: 1 bomb or hostage, amountThings 2,
	/// 2 minutes.
	/// </summary>
	public void L1(){
		Play_clip ();
		Application.LoadLevel(lv_no);
		level = 1;

		// Bomb disposal wins when both flags are set, then hostage; with neither, level mode is
		// turned on. Only the chosen class's SpawnCount is written, and the other keeps its old
		// value. bombsInsantiate spawns at SpawnPosition[SpawnCount-1] down to [0], so its array
		// needs at least SpawnCount entries, which is 5 for the hardest levels.
		if (MissionSelectAssult.isbombsDisposal) {
			bombsInsantiate.SpawnCount = 1;
		} else if (MissionSelectAssult.isHosatge) {
			HostageInsantiate.SpawnCount = 1;
		} else {
			MissionSelectAssult.isLevelMode = true;
		}
		// Written in every mode, after the mode branch.
		SpawnerList.amountThings = 2;
		DisplayTimer.minutes = 2;

		level_loading.SetActive (true);
		Application.LoadLevel(lv_no);
	}

	public void L2(){
		// Rechecks the stored progress rather than trusting the overlay state. A locked press
		// shows the overlay again and clears the flag without loading. Level 2: 1 spawn,
		// amountThings 3, 3 minutes.
		if(PlayerPrefs.GetInt ("bombbuilding") >= 2){
			Play_clip ();
			locked2.SetActive (false);
			level_loading.SetActive (true);
			level = 2;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 1;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 1;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 3;
			DisplayTimer.minutes = 3;
				Application.LoadLevel(lv_no);
		

		}else{
			locked2.SetActive (true);
			isLevel_clicked = false;
		}
	}

	/// <summary>
	/// Level 3: 2 spawns, amountThings 4, 4 minutes. For levels 1 to 7, amountThings and minutes
	/// both equal level + 1, and the spawn count is level / 2 rounded up.
	/// </summary>
	public void L3(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 3){
			Play_clip ();
			locked3.SetActive (false);
			level = 3;
			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 2;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 2;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 4;
			DisplayTimer.minutes = 4;

			level_loading.SetActive (true);
				
				Application.LoadLevel(lv_no);


		}else{
			locked3.SetActive (true);
			isLevel_clicked = false;
		}
	
	}

	/// <summary>
	/// Level 4: 2 spawns, amountThings 5, 5 minutes.
	/// </summary>
	public void L4(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 4){
			Play_clip ();
			locked4.SetActive (false);
			level = 4;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 2;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 2;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 5;
			DisplayTimer.minutes = 5;
			level_loading.SetActive (true);
			
				Application.LoadLevel(lv_no);

		}else{
			locked4.SetActive (true);
			isLevel_clicked = false;
		}
	

	}


	/// <summary>
	/// Level 5: 3 spawns, amountThings 6, 6 minutes.
	/// </summary>
	public void L5(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 5){
			Play_clip ();
			locked5.SetActive (false);
			level = 5;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 3;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 3;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 6;
			DisplayTimer.minutes = 6;

			level_loading.SetActive (true);
				
				Application.LoadLevel(lv_no);


		}else{
			locked5.SetActive (true);
			isLevel_clicked = false;
		}

	}


	/// <summary>
	/// Level 6: 3 spawns, amountThings 7, 7 minutes.
	/// </summary>
	public void L6(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 6){
			Play_clip ();
			locked6.SetActive (false);
			level = 6;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 3;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 3;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 7;
			DisplayTimer.minutes = 7;


			level_loading.SetActive (true);
				
				Application.LoadLevel(lv_no);

		}else{
			locked6.SetActive (true);
			isLevel_clicked = false;
		}

	}



	/// <summary>
	/// Level 7: 4 spawns, amountThings 8, 8 minutes. From here on, a locked press only clears the
	/// flag, and the overlay stays as Start set it.
	/// </summary>
	public void L7(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 7){
			Play_clip ();
			locked7.SetActive (false);
			level = 7;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 4;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 4;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 8;
			DisplayTimer.minutes = 8;


			level_loading.SetActive (true);
				
				Application.LoadLevel(lv_no);

		}else{
			isLevel_clicked = false;
		}

	}

	/// <summary>
	/// Level 8 breaks the level + 1 pattern: 4 spawns, amountThings 8 (same as level 7), 7 minutes.
	/// </summary>
	public void L8(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 8){
			Play_clip ();
			level = 8;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 4;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 4;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 8;
			DisplayTimer.minutes = 7;


			level_loading.SetActive (true);
			
			Application.LoadLevel(lv_no);

		}else{
			isLevel_clicked = false;
		}

	}

	/// <summary>
	/// Level 9: 4 spawns, amountThings 9, 8 minutes.
	/// </summary>
	public void L9(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 9){
			Play_clip ();
			level = 9;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 4;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 4;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 9;
			DisplayTimer.minutes = 8;


			level_loading.SetActive (true);
			
			Application.LoadLevel(lv_no);

		}else{
			isLevel_clicked = false;
		}

	}

	/// <summary>
	/// Level 10: 4 spawns, amountThings 10, 8 minutes.
	/// </summary>
	public void L10(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 10){
			Play_clip ();
			level = 10;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 4;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 4;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 10;
			DisplayTimer.minutes = 8;


			level_loading.SetActive (true);
			
			Application.LoadLevel(lv_no);

		}else{
			isLevel_clicked = false;
		}

	}

	/// <summary>
	/// Level 11: 5 spawns, amountThings 11, 8 minutes.
	/// </summary>
	public void L11(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 11){
			Play_clip ();
			level = 11;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 5;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 5;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 11;
			DisplayTimer.minutes = 8;


			level_loading.SetActive (true);
			
			Application.LoadLevel(lv_no);

		}else{
			isLevel_clicked = false;
		}

	}

	/// <summary>
	/// Level 12 drops back to 4 spawns, keeps amountThings at 11 and shortens the timer to 7
	/// minutes.
	/// </summary>
	public void L12(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 12){
			Play_clip ();
			level = 12;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 4;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 4;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 11;
			DisplayTimer.minutes = 7;


			level_loading.SetActive (true);
			
			Application.LoadLevel(lv_no);

		}else{
			isLevel_clicked = false;
		}

	}

	/// <summary>
	/// Level 13: 5 spawns, amountThings 12, and only 3 minutes.
	/// </summary>
	public void L13(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 13){
			Play_clip ();
			level = 13;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 5;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 5;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 12;
			DisplayTimer.minutes = 3;


			level_loading.SetActive (true);
			
			Application.LoadLevel(lv_no);

		}else{
			isLevel_clicked = false;
		}

	}

	/// <summary>
	/// Level 14: 5 spawns, amountThings 13, 2 minutes.
	/// </summary>
	public void L14(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 14){
			Play_clip ();
			level = 14;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 5;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 5;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 13;
			DisplayTimer.minutes = 2;


			level_loading.SetActive (true);
			
			Application.LoadLevel(lv_no);

		}else{
			isLevel_clicked = false;
		}

	}

	/// <summary>
	/// Level 15 has the largest amountThings of all (15) and the shortest timer (1 minute), with 5
	/// spawns.
	/// </summary>
	public void L15(){
		if(PlayerPrefs.GetInt ("bombbuilding") >= 15){
			Play_clip ();
			level = 15;

			if (MissionSelectAssult.isbombsDisposal) {
				bombsInsantiate.SpawnCount = 5;
			} else if (MissionSelectAssult.isHosatge) {
				HostageInsantiate.SpawnCount = 5;
			} else {
				MissionSelectAssult.isLevelMode = true;
			}
			SpawnerList.amountThings = 15;
			DisplayTimer.minutes = 1;


			level_loading.SetActive (true);
			
			Application.LoadLevel(lv_no);

		}else{
			isLevel_clicked = false;
		}

	}


}
