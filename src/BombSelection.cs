/*
 * Runs a fifteen-level select menu whose unlock progress is the integer saved in PlayerPrefs under
 * "level3". Start shows or hides the lock objects locked2 to locked15 from that value, and L2 to
 * L15 re-check it when called, while L1 has no check. A successful handler writes the level number
 * and per-level settings into static fields here and in other classes, shows the loading object
 * and loads the scene at build index lv_no. Because those fields are static, they carry the choice
 * into that scene. Next, Back and Update keep a page counter within 0 to 2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class BombSelection : MonoBehaviour {
	/// <summary>
	/// Build index handed to SceneManager.LoadScene by Play_mission and every L handler. All
	/// fifteen levels load this one scene; they differ only in the static settings each handler
	/// writes.
	/// </summary>
	public int lv_no;
	public AudioSource audio_source;
	public AudioClip audioclip;
	/// <summary>
	/// Hidden in Start. Each handler that loads a scene activates it next to its LoadScene call.
	/// </summary>
	public GameObject level_loading;

	/// <summary>
	/// Gate for Play_mission. Start, close_weapon_www and the locked branch of each of L2 to L15
	/// set it to false.
	/// </summary>
	private bool isLevel_clicked;

	public Color locked;
	public Color unlocked;

	/// <summary>
	/// One lock object per level from 2 to 15; level 1 has none. Each stays active while the saved
	/// progress is below its number.
	/// </summary>
	public GameObject locked2;
	public GameObject locked3;
	public GameObject locked4;
	public GameObject locked5;
	public GameObject locked6;
	public GameObject locked7;
	/// <summary>
	/// Page index. Next and Back move it, and Update clamps it to 0..2.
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
	/// Chosen level, 1 to 15. Being static, it outlives this component when LoadScene replaces the
	/// scene, so the loaded scene can still read it.
	/// </summary>
	public static int level;

	/// <summary>
	/// Plays the click clip. In L2 to L15 the call sits inside the unlocked branch, so clicking a
	/// locked level makes no sound.
	/// </summary>
	public void Play_clip(){
		audio_source.clip = audioclip;
		audio_source.Play ();
	}

	// Use this for initialization
	void Start () 
	{
		// Time.timeScale is global, so a value left by an earlier scene would otherwise slow or
		// freeze this menu.
		Time.timeScale = 1;

		level_loading.SetActive (false);
		isLevel_clicked = false;
		page = 0;

		// GetInt returns 0 for a key that was never saved, so with no progress locked2 to locked15
		// all stay active. Example: a saved 5 hides locked2 through locked5 and keeps locked6
		// through locked15 shown.
		if (PlayerPrefs.GetInt("level3") >= 2)
		{
			locked2.SetActive(false);
		}
		else
		{
			locked2.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 3)
		{
			locked3.SetActive(false);
		}
		else 
		{
			locked3.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 4)
		{
			locked4.SetActive(false);
		}
		else
		{
			locked4.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 5)
		{
			locked5.SetActive(false);
		}
		else
		{
			locked5.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 6)
		{
			locked6.SetActive(false);
		}
		else
		{
			locked6.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 7)
		{
			locked7.SetActive(false);
		}
		else
		{
			locked7.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 8)
		{
			locked8.SetActive(false);
		}
		else
		{
			locked8.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 9)
		{
			locked9.SetActive(false);
		}
		else
		{
			locked9.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 10)
		{
			locked10.SetActive(false);
		}
		else
		{
			locked10.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 11)
		{
			locked11.SetActive(false);
		}
		else
		{
			locked11.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 12)
		{
			locked12.SetActive(false);
		}
		else
		{
			locked12.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 13)
		{
			locked13.SetActive(false);
		}
		else
		{
			locked13.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 14)
		{
			locked14.SetActive(false);
		}
		else
		{
			locked14.SetActive(true);
		}
		if (PlayerPrefs.GetInt("level3") >= 15)
		{
			locked15.SetActive(false);
		}
		else
		{
			locked15.SetActive(true);
		}
	}
	public void Next()
	{
		page++;
	}
	public void Back()
	{
		page--;
	}

	// Update is called once per frame
	void Update () 
	{
		// The clamp runs once per frame rather than inside Next and Back, so page can sit outside
		// the range until the next frame. Example: at page 2, Next gives 3, and this then resets
		// it to 2.
		if (page<=0)
		{
			page = 0;
		}
		if (page>=2)
		{
			page = 2;
		}
	}
	/// <summary>
	/// Plays the click and clears the pending selection, so Play_mission has nothing to load.
	/// </summary>
	public void close_weapon_www()
	{
		Play_clip ();
		isLevel_clicked = false;
	}
	/// <summary>
	/// Loads lv_no only while isLevel_clicked is true; otherwise only the click sound plays.
	/// </summary>
	public void Play_mission ()
	{
		Play_clip ();

		if (isLevel_clicked == true) 
		{
			level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
	}

	/// <summary>
	/// Level 1 is always playable because there is no PlayerPrefs check. Unlike L2 to L15, it calls
	/// LoadScene first and only then sets level, the spawn values and the timer.
	/// </summary>
	public void L1()
	{
		Play_clip ();
		SceneManager.LoadScene (lv_no);
			level = 1;
			// Every handler makes the same mode choice. The isbombsDisposal flag wins over
			// isHosatge, and MissionSelect.isLevelMode is set in place of a spawn count only when
			// both flags are false.
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 1;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 1;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 2;
		DisplayTimer.minutes = 2.0f;

		level_loading.SetActive (true);
	}

	public void L2()
	{
	// Unlocked when saved progress is 2 or more. Across L1 to L15 the spawn count runs
	// 1,1,2,2,3,3,4,4,4,4,5,4,5,5,5. Up to level 7, amountThings and minutes both equal the level
	// plus one (level 3 gives 4 and 4.0); after that each handler sets them separately.
	if (PlayerPrefs.GetInt("level3") >= 2)
			{
				Play_clip ();
				locked2.SetActive(false);
				level = 2;
				if (MissionSelect.isbombsDisposal == true) 
				{
				bombsInsantiate.SpawnCount = 1;
				}
			else if (MissionSelect.isHosatge == true) 
				{
				HostageInsantiate.SpawnCount = 1;
				}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 3;
		DisplayTimer.minutes = 3.0f;

		level_loading.SetActive (true);
				SceneManager.LoadScene (lv_no);
			}
			else
			{
				// Locked path: keeps the lock object shown and clears the selection, with no sound
				// and no load.
				locked2.SetActive(true);
				isLevel_clicked = false;
			}
	}

	public void L3()
	{
		if (PlayerPrefs.GetInt("level3") >= 3)
		{
			Play_clip ();
			locked3.SetActive (false);
			level = 3;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 2;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 2;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 4;
		DisplayTimer.minutes = 4.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			locked3.SetActive (true);
			isLevel_clicked = false;
		}
	}

	public void L4()
	{
		if (PlayerPrefs.GetInt("level3") >= 4)
		{
			Play_clip ();
			locked4.SetActive(false);
			level = 4;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 2;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 2;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 5;
		DisplayTimer.minutes = 5.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
				locked4.SetActive(true);
			isLevel_clicked = false;
		}
	}

	public void L5()
	{
		if (PlayerPrefs.GetInt("level3") >= 5)
		{
			Play_clip ();
			locked5.SetActive(false);
			level = 5;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 3;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 3;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 6;
		DisplayTimer.minutes = 6.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
				locked5.SetActive(true);
			isLevel_clicked = false;
		}
	}

	public void L6()
	{
		if (PlayerPrefs.GetInt("level3") >= 6)
		{
			Play_clip ();
			locked6.SetActive(false);
			level = 6;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 3;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 3;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 7;
		DisplayTimer.minutes = 7.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			locked6.SetActive(true);
			isLevel_clicked = false;
		}
	}

	public void L7()
	{
		if (PlayerPrefs.GetInt("level3") >= 7)
		{
			Play_clip ();
			locked7.SetActive(false);
			level = 7;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 8;
		DisplayTimer.minutes = 8.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			// From L7 on, the locked branch only clears isLevel_clicked and leaves the lock object
			// as Start set it.
			isLevel_clicked = false;
		}
	}

	public void L8()
	{
		if (PlayerPrefs.GetInt("level3") >= 8)
		{
			// From L8 on, the unlocked path no longer deactivates its lock object; Start already
			// hid it once progress reached 8.
			Play_clip ();
			level = 8;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 8;
		DisplayTimer.minutes = 7.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			isLevel_clicked = false;
		}
	}

	public void L9()
	{
		if (PlayerPrefs.GetInt("level3") >= 9)
		{
			Play_clip ();
			level = 9;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 9;
		DisplayTimer.minutes = 8.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			isLevel_clicked = false;
		}
	}

	public void L10()
	{
		if (PlayerPrefs.GetInt("level3") >= 10)
		{
			Play_clip ();
			level = 10;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 10;
		DisplayTimer.minutes = 8.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			isLevel_clicked = false;
		}
	}

	public void L11()
	{
		if (PlayerPrefs.GetInt("level3") >= 11)
		{
			Play_clip ();
			level = 11;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 5;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 5;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 11;
		DisplayTimer.minutes = 8.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			isLevel_clicked = false;
		}
	}


	public void L12()
	{
		if (PlayerPrefs.GetInt("level3") >= 12)
		{
			Play_clip ();
			level = 12;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 11;
		DisplayTimer.minutes = 7.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			isLevel_clicked = false;
		}
	}

	public void L13()
	{
		if (PlayerPrefs.GetInt("level3") >= 13)
		{
			Play_clip ();
			level = 13;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 5;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 5;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 12;
		// From level 13 the timer shrinks while the count keeps growing: 3 minutes here, 2 at
		// level 14 and 1 at level 15.
		DisplayTimer.minutes = 3.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			isLevel_clicked = false;
		}
	}

	public void L14()
	{
		if (PlayerPrefs.GetInt("level3") >= 14)
		{
			Play_clip ();
			level = 14;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 5;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 5;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		SpawnerList.amountThings = 13;
		DisplayTimer.minutes = 2.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			isLevel_clicked = false;
		}
	}

	public void L15()
	{
		if (PlayerPrefs.GetInt("level3") >= 15)
		{
			Play_clip ();
			level = 15;
			if (MissionSelect.isbombsDisposal == true) 
			{
			bombsInsantiate.SpawnCount = 5;
			}
			else if (MissionSelect.isHosatge == true) 
			{
			HostageInsantiate.SpawnCount = 5;
			}
			else
			{
				MissionSelect.isLevelMode = true;
			}

		// amountThings jumps from 13 at level 14 to 15 here, paired with the shortest timer of
		// all.
		SpawnerList.amountThings = 15;
		DisplayTimer.minutes = 1.0f;

		level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			isLevel_clicked = false;
		}
	}
}
