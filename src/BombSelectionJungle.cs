/*
 * Lock overlays and level launch for fifteen jungle levels, with progress kept in the PlayerPrefs
 * integer "bombJungle". On start, each overlay for levels 2 to 15 is hidden once that integer
 * reaches its level number. A level button rechecks the integer and, if the level is open, fills
 * the same shared statics the building selector uses. It then shows the loading object and loads
 * scene lv_no. Per-level spawn counts, amountThings and minutes are identical to the building
 * selector's, so changing difficulty means editing both.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BombSelectionJungle : MonoBehaviour
{

	/// <summary>
	/// Scene index loaded for every jungle level. The level itself is told apart only through the
	/// statics set before loading.
	/// </summary>
	public int lv_no;

	public AudioSource audio_source;
	public AudioClip audioclip;
	/// <summary>
	/// Shown just before each load; Start hides it.
	/// </summary>
	public GameObject level_loading;
	/// <summary>
	/// Gate for Play_mission. Nothing in this class sets it to true, while the close handler and
	/// locked presses set it to false.
	/// </summary>
	bool isLevel_clicked;
	public Color locked;
	public Color unlocked;
	/// <summary>
	/// Overlays for levels 2 to 15, where active means locked. L1 never checks progress, so it
	/// needs none.
	/// </summary>
	public GameObject locked2;
	public GameObject locked3;
	public GameObject locked4;
	public GameObject locked5;
	public GameObject locked6;
	public GameObject locked7;

	/// <summary>
	/// Selector page, bounded to 0..2 by Update.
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
	/// Separate from BombSelectionBuilding.level; it records the jungle level chosen, 1 to 15.
	/// </summary>
	public static int level;

	/// <summary>
	/// Reassigns the clip before playing so the click is heard regardless of the source's current
	/// clip.
	/// </summary>
	public void Play_clip(){
		audio_source.clip = audioclip;
		audio_source.Play();
	}

	// Use this for initialization
	void Start () {

		// Resets the global time scale, which survives scene changes, in case the last scene ended
		// paused.
		Time.timeScale = 1;
		level_loading.SetActive (false);
		isLevel_clicked = false;
		page = 0;

		// A missing key reads as 0, which leaves all fourteen overlays active on a fresh install.
		// With a stored 10, locked2 to locked10 go and locked11 to locked15 remain.
		if (PlayerPrefs.GetInt ("bombJungle") >= 2) {
			locked2.SetActive (false);
		} else {
			locked2.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 3) {
			locked3.SetActive (false);
		} else {
			locked3.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 4) {
			locked4.SetActive (false);
		} else {
			locked4.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 5) {
			locked5.SetActive (false);
		} else {
			locked5.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 6) {
			locked6.SetActive (false);
		} else {
			locked6.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 7) {
			locked7.SetActive (false);
		} else {
			locked7.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 8) {
			locked8.SetActive (false);
		} else {
			locked8.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 9) {
			locked9.SetActive (false);
		} else {
			locked9.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 10) {
			locked10.SetActive (false);
		} else {
			locked10.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 11) {
			locked11.SetActive (false);
		} else {
			locked11.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 12) {
			locked12.SetActive (false);
		} else {
			locked12.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 13) {
			locked13.SetActive (false);
		} else {
			locked13.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 14) {
			locked14.SetActive (false);
		} else {
			locked14.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("bombJungle") >= 15) {
			locked15.SetActive (false);
		} else {
			locked15.SetActive (true);
		}
	}

	/// <summary>
	/// Next and Back change page without limits. Update clamps it to 0..2 on the following frame.
	/// </summary>
	public void Next(){
		page++;
	}

	public void Back(){
		page--;
	}

	// Update is called once per frame
	void Update () {
		// Update pulls page back to 0 if Back went below it, and caps it at 2 below.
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
	/// Plays the click and drops the clicked state, so Play_mission will not load.
	/// </summary>
	public void close_weapon_www(){
		Play_clip ();
		isLevel_clicked = false;
	}



	/// <summary>
	/// Loads without touching any per-level static, reusing the values from the last level button.
	/// </summary>
	public void Play_mission(){
		Play_clip ();
		if (isLevel_clicked) {

			level_loading.SetActive (true);

			Application.LoadLevel(lv_no);
		}
	}

	/// <summary>
	/// Always allowed. Sets 1 spawn, amountThings 2 and a 2-minute timer.
	/// </summary>
	public void L1(){
		Play_clip ();
		Application.LoadLevel(lv_no);
		level = 1;
		// If both flags are set, bomb disposal takes precedence over hostage; if neither is set,
		// level mode is switched on. The unchosen spawner's SpawnCount is left unchanged. Each
		// spawned object uses SpawnPosition[SpawnCount-1], so counts up to 5 need that many spawn
		// points.
		if (MissionSelectAssult.isbombsDisposal) {
			bombsInsantiate.SpawnCount = 1;
		} else if (MissionSelectAssult.isHosatge) {
			HostageInsantiate.SpawnCount = 1;
		} else {
			MissionSelectAssult.isLevelMode = true;
		}
		// Set whatever the mode.
		SpawnerList.amountThings = 2;
		DisplayTimer.minutes = 2;
		level_loading.SetActive (true);
		Application.LoadLevel(lv_no);
	}

	public void L2(){
		// A locked level re-shows its overlay and resets the click flag instead of loading. Level
		// 2: 1 spawn, amountThings 3, 3 minutes.
		if(PlayerPrefs.GetInt ("bombJungle") >= 2){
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
	/// Level 3: 2 spawns, amountThings 4, 4 minutes. Through level 7, amountThings and minutes are
	/// level + 1, and spawns are level / 2 rounded up.
	/// </summary>
	public void L3(){
		if(PlayerPrefs.GetInt ("bombJungle") >= 3){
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
		if(PlayerPrefs.GetInt ("bombJungle") >= 4){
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
		if(PlayerPrefs.GetInt ("bombJungle") >= 5){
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
		if(PlayerPrefs.GetInt ("bombJungle") >= 6){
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
	/// Level 7: 4 spawns, amountThings 8, 8 minutes. Locked presses here and in later levels only
	/// reset the flag and leave the overlay alone.
	/// </summary>
	public void L7(){
		if(PlayerPrefs.GetInt ("bombJungle") >= 7){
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
	/// Level 8: 4 spawns, amountThings stays 8, timer down to 7 minutes.
	/// </summary>
	public void L8(){
		if(PlayerPrefs.GetInt ("bombJungle") >= 8){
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
		if(PlayerPrefs.GetInt ("bombJungle") >= 9){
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
		if(PlayerPrefs.GetInt ("bombJungle") >= 10){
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
		if(PlayerPrefs.GetInt ("bombJungle") >= 11){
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
	/// Level 12: spawns back to 4, amountThings 11 as in level 11, 7 minutes.
	/// </summary>
	public void L12(){
		if(PlayerPrefs.GetInt ("bombJungle") >= 12){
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
	/// Level 13: 5 spawns, amountThings 12, 3 minutes.
	/// </summary>
	public void L13(){
		if(PlayerPrefs.GetInt ("bombJungle") >= 13){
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
		if(PlayerPrefs.GetInt ("bombJungle") >= 14){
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
	/// Level 15 ends the run with 5 spawns, amountThings 15 and a 1-minute timer.
	/// </summary>
	public void L15(){
		if(PlayerPrefs.GetInt ("bombJungle") >= 15){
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
