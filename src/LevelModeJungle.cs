/*
 * Drives the jungle level-select screen. It reads saved progress from the "levelJungle"
 * PlayerPrefs key and shows a lock overlay on each level from 2 to 15 that progress has not
 * reached. It starts a level when its button is pressed. Every level button loads the same scene,
 * build index lv_no, and passes the choice through static values set just before the load: level,
 * MissionSelectAssult.isLevelMode, SpawnerList.amountThings and DisplayTimer.minutes. Start sets
 * the overlays from progress, and page is a separate counter that only Next and Back move.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelModeJungle : MonoBehaviour
{
    /// <summary>
    /// Build index of the gameplay scene. L1 to L15 and Play_mission all load this one scene, so
    /// the chosen level is told apart only by the static values written before loading.
    /// </summary>
    public int lv_no;

    public AudioSource audio_source;
    public AudioClip audioclip;

    /// <summary>
    /// Assigns the click clip before each play, so any other clip left on the shared source is
    /// replaced.
    /// </summary>
    public void Play_clip()
    {
        audio_source.clip = audioclip;
        audio_source.Play();
    }

    /// <summary>
    /// Loading overlay. Start hides it, and it is shown just before each scene load so it covers
    /// the switch.
    /// </summary>
    public GameObject level_loading;

	/// <summary>
	/// Static, so it keeps its value across scene loads. Play_mission starts a level only while
	/// this is true. This class only ever clears it: in Start, in close_weapon_www and on each
	/// locked-level tap.
	/// </summary>
	public static bool isLevel_clicked;

    public Color locked,unlocked;
    public GameObject locked2, locked3, locked4, locked5, locked6, locked7;

    private int page;

    public GameObject locked8, locked9, locked10, locked11, locked12, locked13, locked14, locked15;
    /// <summary>
    /// Static level number from 1 to 15. It is written just before the scene load so the choice
    /// survives the switch.
    /// </summary>
    public static int level;

	void Start () 
	{
        // Resets the time scale in case the scene that led here left the game paused at 0.
        Time.timeScale = 1;
        level_loading.SetActive(false);
        isLevel_clicked = false;
        page = 0;

        // A missing key reads as 0 through PlayerPrefs.GetInt, so on first run every overlay from
        // 2 to 15 stays shown and only level 1 is open. Overlay N is hidden once the saved value
        // is at least N. For example, a saved 5 hides overlays 2 to 5 and leaves 6 to 15 shown.
        if(PlayerPrefs.GetInt("levelJungle") >= 2 )
        {
            locked2.SetActive(false);
        }
        else
        {
            locked2.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 3)
        {
            locked3.SetActive(false);
        }
        else
        {
            locked3.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 4)
        {
            locked4.SetActive(false);
        }
        else
        {
            locked4.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 5)
        {
            locked5.SetActive(false);
        }
        else
        {
            locked5.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 6)
        {
            locked6.SetActive(false);
        }
        else
        {
            locked6.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 7)
        {
            locked7.SetActive(false);
        }
        else
        {
            locked7.SetActive(true);
        }
        if(PlayerPrefs.GetInt("levelJungle") >= 8 )
        {
            locked8.SetActive(false);
        }
        else
        {
            locked8.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 9)
        {
            locked9.SetActive(false);
        }
        else
        {
            locked9.SetActive(true);
        }
        if(PlayerPrefs.GetInt("levelJungle") >= 10)
        {
            locked10.SetActive(false);
        }
        else
        {
            locked10.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 11)
        {
            locked11.SetActive(false);
        }
        else
        {
            locked11.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 12)
        {
            locked12.SetActive(false);
        }
        else
        {
            locked12.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 13)
        {
            locked13.SetActive(false);
        }
        else
        {
            locked13.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 14)
        {
            locked14.SetActive(false);
        }
        else
        {
            locked14.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelJungle") >= 15)
        {
            locked15.SetActive(false);
        }

        else
        {
            locked15.SetActive(true);
        }
    }
	 /// <summary>
	 /// Next and Back only move page, and Update clamps it to the range 0 to 2. Three pages are
	 /// assumed.
	 /// </summary>
	 public void Next()
	{
		page++;
	}

	public void Back()
	{
		page--;
	}

	void Update () 
	{

		// The clamp runs once a frame rather than at each click. Several clicks inside one frame
		// can push page past the range for that frame.
		if(page <= 0)
		{
		   page = 0;
		}
		if(page >= 2)
		{
		     page = 2;
		}
	}

	/// <summary>
	/// Closes the selection without loading anything. It plays the click and clears
	/// isLevel_clicked, so a later Play_mission does nothing.
	/// </summary>
	public void close_weapon_www()
	{
        Play_clip();
		isLevel_clicked = false;
	}

	/// <summary>
	/// The click sound plays whether or not a level loads. The load itself needs isLevel_clicked to
	/// be true.
	/// </summary>
	public void Play_mission()
	{
        Play_clip();
		if(isLevel_clicked == true)
		{
			level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
		}
	}

	/// <summary>
	/// Level 1 has no progress check and always loads, with 2 spawned things and a 2-minute timer.
	/// </summary>
	public void L1()
	{
        Play_clip();
		// All static values are set before LoadLevel, so they are already in place when the new
		// scene starts.
		level = 1;
 		MissionSelectAssult.isLevelMode = true;
		SpawnerList.amountThings = 2;
        print( "before game play" + SpawnerList.amountThings);
		DisplayTimer.minutes = 2;
        level_loading.SetActive(true);
        Application.LoadLevel(lv_no);
    }

	/// <summary>
	/// Same pattern as L1, but gated on saved progress of at least 2. A locked tap plays no sound,
	/// re-shows the overlay and clears isLevel_clicked.
	/// </summary>
	public void L2()
	{
        if(PlayerPrefs.GetInt("levelJungle") >= 2)
        {
            Play_clip();
            locked2.SetActive(false);
            level = 2;
            MissionSelectAssult.isLevelMode = true;
            // Each method sets fixed values of its own. L2 gives 3 things and 2 minutes, and L10
            // gives 10 things and 8 minutes. The counts do not rise by one at every level: L8 and
            // L9 both give 9.
            SpawnerList.amountThings = 3;
            DisplayTimer.minutes = 2;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            locked2.SetActive(true);
            isLevel_clicked = false;
        }
	}

	public void L3()
	{

        if (PlayerPrefs.GetInt("levelJungle") >= 3)
        {
            Play_clip();
            locked3.SetActive(false);
            level = 3;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 4;
            DisplayTimer.minutes = 3;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            locked3.SetActive(true);
            isLevel_clicked = false;
        }

	}

	public void L4()
	{
        if (PlayerPrefs.GetInt("levelJungle") >= 4)
        {
            Play_clip();
            locked4.SetActive(false);
            level = 4;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 5;
            DisplayTimer.minutes = 4;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            locked4.SetActive(true);
            isLevel_clicked = false;
        }
	}

	public void L5()
	{
        if (PlayerPrefs.GetInt("levelJungle") >= 5)
        {
            Play_clip();
            locked5.SetActive(false);
            level = 5;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 6;
            DisplayTimer.minutes = 5;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            locked5.SetActive(true);
            isLevel_clicked = false;
        }
	}

	public void L6()
	{
        if (PlayerPrefs.GetInt("levelJungle") >= 6)
        {
            Play_clip();
            locked6.SetActive(false);
            level = 6;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 7;
            DisplayTimer.minutes = 5;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            locked6.SetActive(true);
            isLevel_clicked = false;
        }
	}

	/// <summary>
	/// From L7 onward, the locked branch only clears isLevel_clicked and leaves the overlay as
	/// Start set it.
	/// </summary>
	public void L7()
	{
        if (PlayerPrefs.GetInt("levelJungle") >= 7)
        {
            Play_clip();
            locked7.SetActive(false);
            level = 7;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 8;
            DisplayTimer.minutes = 5;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }
	}
    /// <summary>
    /// From L8 on, the success branch no longer touches the overlay either; only Start sets it.
    /// </summary>
    public void L8()
    {
        if (PlayerPrefs.GetInt("levelJungle") >= 8)
        {
            Play_clip();
            level = 8;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 9;
            DisplayTimer.minutes = 6;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }
    }

    public void L9()
    {
        if (PlayerPrefs.GetInt("levelJungle") >= 9)
        {
            Play_clip();
            level = 9;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 9;
            DisplayTimer.minutes = 5;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }
    }

    public void L10()
    {
        if (PlayerPrefs.GetInt("levelJungle") >= 10)
        {
            Play_clip();
            level = 10;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 10;
            DisplayTimer.minutes = 8;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }
    }


    public void L11()
    {
        if (PlayerPrefs.GetInt("levelJungle") >= 11)
        {
            Play_clip();
            level = 11;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 11;
            DisplayTimer.minutes = 8;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }
    }

    public void L12()
    {
        if (PlayerPrefs.GetInt("levelJungle") >= 12)
        {
            Play_clip();
            level = 12;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 11;
            DisplayTimer.minutes = 7;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }

    }


    /// <summary>
    /// The timer does not grow with the level: L13 sets 3 minutes, below L10's 8.
    /// </summary>
    public void L13()
    {
        if (PlayerPrefs.GetInt("levelJungle") >= 13)
        {
            Play_clip();
            level = 13;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 12;
            DisplayTimer.minutes = 3;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }

    }

    public void L14()
    {
        if (PlayerPrefs.GetInt("levelJungle") >= 14)
        {
            Play_clip();
            level = 14;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 13;
            DisplayTimer.minutes = 2;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }

    }


    /// <summary>
    /// Needs saved progress of 15, the top of the range Start checks. It sets 15 things and a
    /// 4-minute timer.
    /// </summary>
    public void L15()
    {
        if (PlayerPrefs.GetInt("levelJungle") >= 15)
        {
            Play_clip();
            level = 15;
            MissionSelectAssult.isLevelMode = true;
            SpawnerList.amountThings = 15;
            DisplayTimer.minutes = 4;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }

    }
}
