/*
 * Runs the same fifteen-level select menu as BombSelection, but reads unlock progress from the
 * PlayerPrefs key "bombAssult" and both reads and writes its mode flags on MissionSelectAssult.
 * The spawn counts, SpawnerList.amountThings and DisplayTimer.minutes it writes are the same
 * static targets BombSelection writes, with identical numbers per level. Start sets the lock
 * objects locked2 to locked15 from the saved value, and L2 to L15 re-check it before loading the
 * scene at build index lv_no. Update clamps the page counter to 0..2, and the static level field
 * here is separate from BombSelection.level.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class BombSelectionAssult : MonoBehaviour {
	/// <summary>
	/// Scene build index loaded by Play_mission and by every L handler. The fifteen levels share
	/// this one scene and are told apart only by the statics written just before the load.
	/// </summary>
	public int lv_no;
	public AudioSource audio_source;
	public AudioClip audioclip;
	/// <summary>
	/// Deactivated in Start and activated by each handler just before its final LoadScene call.
	/// </summary>
	public GameObject level_loading;

	/// <summary>
	/// Checked only by Play_mission. Start, close_weapon_www and each locked branch of L2 to L15
	/// reset it to false.
	/// </summary>
	private bool isLevel_clicked;

	public Color locked;
	public Color unlocked;

	/// <summary>
	/// Lock objects for levels 2 to 15 only. Each one is active while the "bombAssult" progress is
	/// below its number.
	/// </summary>
	public GameObject locked2;
	public GameObject locked3;
	public GameObject locked4;
	public GameObject locked5;
	public GameObject locked6;
	public GameObject locked7;
	/// <summary>
	/// Page counter moved by Next and Back and held to 0..2 by Update.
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
	/// Level picked in this menu, kept in a static so it is still readable after the scene change.
	/// </summary>
	public static int level;

	/// <summary>
	/// Click sound for every handler. L2 to L15 play it only on their unlocked path, so a locked
	/// level gives no audio feedback.
	/// </summary>
	public void Play_clip(){
		audio_source.clip = audioclip;
		audio_source.Play ();
	}

	// Use this for initialization
	void Start () 
	{
		// Because timeScale is shared by all scenes, this restores full speed regardless of what
		// the previous scene left.
		Time.timeScale = 1;

		level_loading.SetActive (false);
		isLevel_clicked = false;
		page = 0;

		// A missing key reads as 0, so a new player sees every lock object active. Example: a
		// saved 9 hides locked2 through locked9 and leaves locked10 through locked15 active.
		if (PlayerPrefs.GetInt("bombAssult") >= 2)
		{
			locked2.SetActive(false);
		}
		else
		{
			locked2.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 3)
		{
			locked3.SetActive(false);
		}
		else 
		{
			locked3.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 4)
		{
			locked4.SetActive(false);
		}
		else
		{
			locked4.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 5)
		{
			locked5.SetActive(false);
		}
		else
		{
			locked5.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 6)
		{
			locked6.SetActive(false);
		}
		else
		{
			locked6.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 7)
		{
			locked7.SetActive(false);
		}
		else
		{
			locked7.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 8)
		{
			locked8.SetActive(false);
		}
		else
		{
			locked8.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 9)
		{
			locked9.SetActive(false);
		}
		else
		{
			locked9.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 10)
		{
			locked10.SetActive(false);
		}
		else
		{
			locked10.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 11)
		{
			locked11.SetActive(false);
		}
		else
		{
			locked11.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 12)
		{
			locked12.SetActive(false);
		}
		else
		{
			locked12.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 13)
		{
			locked13.SetActive(false);
		}
		else
		{
			locked13.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 14)
		{
			locked14.SetActive(false);
		}
		else
		{
			locked14.SetActive(true);
		}
		if (PlayerPrefs.GetInt("bombAssult") >= 15)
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
		// Bounds are enforced here, one frame after Next or Back. Example: at page 0, Back gives
		// -1, and the next Update sets it back to 0.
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
	/// Plays the click and drops any pending selection, so a following Play_mission loads nothing.
	/// </summary>
	public void close_weapon_www()
	{
		Play_clip ();
		isLevel_clicked = false;
	}
	/// <summary>
	/// The click always plays, but the scene loads only when isLevel_clicked is true.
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
	/// No progress check, so level 1 can always be started. LoadScene is called both at the start
	/// and at the end of this handler, and the static settings are written between the two calls.
	/// </summary>
	public void L1()
	{
		Play_clip ();
		SceneManager.LoadScene (lv_no);
		level = 1;
		// The isbombsDisposal flag takes priority over isHosatge. Only when neither is set does
		// MissionSelectAssult.isLevelMode get set, leaving both spawn counts unchanged.
		if (MissionSelectAssult.isbombsDisposal == true) 
		{
			bombsInsantiate.SpawnCount = 1;
		}
		else if (MissionSelectAssult.isHosatge == true) 
		{
			HostageInsantiate.SpawnCount = 1;
		}
		else
		{
			MissionSelectAssult.isLevelMode = true;
		}

		SpawnerList.amountThings = 2;
		DisplayTimer.minutes = 2.0f;

		level_loading.SetActive (true);
		SceneManager.LoadScene (lv_no);
	}

	public void L2()
	{
		// Unlocked at "bombAssult" progress 2 or more. The spawn count per level runs
		// 1,1,2,2,3,3,4,4,4,4,5,4,5,5,5 for levels 1 to 15. Up to level 7, amountThings and
		// minutes both equal the level plus one; for example, level 5 gives 6 and 6.0.
		if (PlayerPrefs.GetInt("bombAssult") >= 2)
		{
			Play_clip ();
			locked2.SetActive(false);
			level = 2;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 1;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 1;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
			}

			SpawnerList.amountThings = 3;
			DisplayTimer.minutes = 3.0f;

			level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			// Locked path: leaves the lock object active and clears the selection, without sound
			// or scene load.
			locked2.SetActive(true);
			isLevel_clicked = false;
		}
	}

	public void L3()
	{
		if (PlayerPrefs.GetInt("bombAssult") >= 3)
		{
			Play_clip ();
			locked3.SetActive (false);
			level = 3;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 2;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 2;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 4)
		{
			Play_clip ();
			locked4.SetActive(false);
			level = 4;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 2;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 2;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 5)
		{
			Play_clip ();
			locked5.SetActive(false);
			level = 5;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 3;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 3;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 6)
		{
			Play_clip ();
			locked6.SetActive(false);
			level = 6;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 3;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 3;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 7)
		{
			Play_clip ();
			locked7.SetActive(false);
			level = 7;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
			}

			SpawnerList.amountThings = 8;
			DisplayTimer.minutes = 8.0f;

			level_loading.SetActive (true);
			SceneManager.LoadScene (lv_no);
		}
		else
		{
			// From L7 on, a locked click only clears isLevel_clicked; the lock object keeps the
			// state Start gave it.
			isLevel_clicked = false;
		}
	}

	public void L8()
	{
		if (PlayerPrefs.GetInt("bombAssult") >= 8)
		{
			// From L8 on, the unlocked path does not touch its lock object, because Start already
			// hid it once progress reached 8.
			Play_clip ();
			level = 8;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 9)
		{
			Play_clip ();
			level = 9;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 10)
		{
			Play_clip ();
			level = 10;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 11)
		{
			Play_clip ();
			level = 11;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 5;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 5;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 12)
		{
			Play_clip ();
			level = 12;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 4;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 4;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 13)
		{
			Play_clip ();
			level = 13;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 5;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 5;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
			}

			SpawnerList.amountThings = 12;
			// From level 13 the time drops to 3 minutes, then 2 at level 14 and 1 at level 15,
			// while amountThings keeps rising.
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
		if (PlayerPrefs.GetInt("bombAssult") >= 14)
		{
			Play_clip ();
			level = 14;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 5;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 5;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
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
		if (PlayerPrefs.GetInt("bombAssult") >= 15)
		{
			Play_clip ();
			level = 15;
			if (MissionSelectAssult.isbombsDisposal == true) 
			{
				bombsInsantiate.SpawnCount = 5;
			}
			else if (MissionSelectAssult.isHosatge == true) 
			{
				HostageInsantiate.SpawnCount = 5;
			}
			else
			{
				MissionSelectAssult.isLevelMode = true;
			}

			// The last level raises amountThings from 13 to 15 and gives the shortest timer, 1
			// minute.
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
