/*
 * Runs a fifteen-entry level-select menu. Start reads one saved integer, stored in PlayerPrefs
 * under "level2", and uses it to show or hide a lock overlay for each of levels 2 to 15. Each
 * L-method checks the same value and, if its level is unlocked, writes that level's settings into
 * static fields of other classes, then loads the scene whose build index is lv_no. Static fields
 * are not part of any scene object, so those settings survive the scene change and are how the
 * chosen level reaches the loaded scene. Update keeps the page counter moved by Next and Back
 * between 0 and 2, and Play_mission loads only while isLevel_clicked is true.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HostageSelection : MonoBehaviour
{
    /// <summary>
    /// Build index of the scene that Play_mission and every L-method load. All fifteen levels load
    /// this one scene and differ only in the static values written before the load.
    /// </summary>
    public int lv_no;
    public AudioSource audio_source;
    public AudioClip audioclip;
    /// <summary>
    /// Loading overlay. Start hides it, and each load shows it immediately before
    /// Application.LoadLevel, so it is visible while the next scene loads.
    /// </summary>
    public GameObject level_loading;
    /// <summary>
    /// Play_mission loads nothing unless this is true. Start, close_weapon_www and the locked
    /// branch of L2–L15 all set it to false.
    /// </summary>
    bool isLevel_clicked;

    /// <summary>
    /// Assigns the clip before every play. If the shared source was given a different clip
    /// somewhere else, it still plays this menu sound.
    /// </summary>
    public void Play_clip()
    {
        audio_source.clip = audioclip;
        audio_source.Play();
    }

    void Start()
    {
        // Puts the time scale back to normal. If the previous scene left the game paused or
        // slowed, the menu still runs at full speed.
        Time.timeScale = 1f;
        level_loading.SetActive(false);
        isLevel_clicked = false;
        page = 0;

        // Lock rule for each level N from 2 to 15: overlay lockedN is hidden when the stored value
        // is at least N and shown otherwise. PlayerPrefs.GetInt returns 0 for a missing key, so on
        // a fresh save all fourteen overlays are shown. With a stored 4, locked2–locked4 are
        // hidden and locked5–locked15 are shown. Level 1 has no overlay.
        if (PlayerPrefs.GetInt("level2") >= 2)
        {
            locked2.SetActive(false);
        }
        else
        {
            locked2.SetActive(true);
        }


        if (PlayerPrefs.GetInt("level2") >= 3)
        {
            locked3.SetActive(false);
        }
        else
        {
            locked3.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level2") >= 4)
        {
            locked4.SetActive(false);
        }
        else
        {
            locked4.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level2") >= 5)
        {
            locked5.SetActive(false);
        }
        else
        {
            locked5.SetActive(true);
        }
        if (PlayerPrefs.GetInt("level2") >= 6)
        {
            locked6.SetActive(false);
        }
        else
        {
            locked6.SetActive(true);
        }
        if (PlayerPrefs.GetInt("level2") >= 7)
        {
            locked7.SetActive(false);
        }
        else
        {
            locked7.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level2") >= 8)
        {
            locked8.SetActive(false);
        }
        else
        {
            locked8.SetActive(true);
        }
        if (PlayerPrefs.GetInt("level2") >= 9)
        {
            locked9.SetActive(false);
        }
        else
        {
            locked9.SetActive(true);
        }
        if (PlayerPrefs.GetInt("level2") >= 10)
        {
            locked10.SetActive(false);
        }
        else
        {
            locked10.SetActive(true);
        }
        if (PlayerPrefs.GetInt("level2") >= 11)
        {
            locked11.SetActive(false);
        }
        else
        {
            locked11.SetActive(true);
        }

        if (PlayerPrefs.GetInt("level2") >= 12)
        {
            locked12.SetActive(false);
        }
        else
        {
            locked12.SetActive(true);
        }
        if (PlayerPrefs.GetInt("level2") >= 13)
        {
            locked13.SetActive(false);
        }
        else
        {
            locked13.SetActive(true);
        }
        if (PlayerPrefs.GetInt("level2") >= 14)
        {
            locked14.SetActive(false);
        }
        else
        {
            locked14.SetActive(true);
        }
        if (PlayerPrefs.GetInt("level2") >= 15)
        {
            locked15.SetActive(false);
        }
        else
        {
            locked15.SetActive(true);
        }
    }
    /// <summary>
    /// Lock overlays for levels 2–7; the fields for 8–15 are declared after Back. Start sets all of
    /// them, and L2–L6 also set their own overlay when clicked.
    /// </summary>
    public GameObject locked2;
    public GameObject locked3;
    public GameObject locked4;
    public GameObject locked5;
    public GameObject locked6;
    public GameObject locked7;
    /// <summary>
    /// Page index. Next and Back change it, and Update holds it to the range 0..2.
    /// </summary>
    int page;

    public Color locked;
    public Color unlocked;


    /// <summary>
    /// Next and Back change page without checking bounds. The limit is applied on the next frame by
    /// Update, so between a press and that frame page can read 3 or -1.
    /// </summary>
    public void Next()
    {
        page++;
    }
    public void Back()
    {
        page--;
    }

    public GameObject locked8;
    public GameObject locked9;
    public GameObject locked10;
    public GameObject locked11;
    public GameObject locked12;
    public GameObject locked13;
    public GameObject locked14;
    public GameObject locked15;


    // Update is called once per frame
    void Update()
    {
        // Clamps page every frame. Pressing Next three times from 0 gives 3, which is set back to
        // 2; pressing Back at 0 gives -1, which is set back to 0.
        if (page <= 0)
        {
            page = 0;
        }

        if (page >= 2)
        {
            page = 2;
        }
    }

    /// <summary>
    /// Plays the click and clears isLevel_clicked, so a later Play_mission call does not load until
    /// the flag is true again.
    /// </summary>
    public void close_weapon_www()
    {
        Play_clip();
        isLevel_clicked = false;
    }

    /// <summary>
    /// The click sound plays either way; the scene at lv_no loads only while isLevel_clicked is
    /// true.
    /// </summary>
    public void Play_mission()
    {
           Play_clip();
        if (isLevel_clicked)
        {
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }




    }

    /// <summary>
    /// The chosen level, 1–15, set by the L-method before it loads. It is static, so the loaded
    /// scene can still read it as HostageSelection.level.
    /// </summary>
    public static int level;
    /// <summary>
    /// Level 1 has no unlock check and no overlay, so it can always be started. Its values are
    /// SpawnCount 1, amountThings 2 and 2 minutes.
    /// </summary>
    public void L1()
    {


        Play_clip();
        Application.LoadLevel(lv_no);

        level = 1;
        // isbombsDisposal is tested first, so when both flags are true only
        // bombsInsantiate.SpawnCount is set. When neither is true, no SpawnCount changes and
        // isLevelMode is set to true instead. Every L-method uses this same branch.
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
        // Unlike SpawnCount, these two values are written in every branch.
        SpawnerList.amountThings = 2;
        DisplayTimer.minutes = 2;

        level_loading.SetActive(true);
        
        Application.LoadLevel(lv_no);
    }
    /// <summary>
    /// Same steps as L1, but only when the stored value is at least 2. Values: SpawnCount 1,
    /// amountThings 3, 3 minutes.
    /// </summary>
    public void L2()
    {
        if (PlayerPrefs.GetInt("level2") >= 2)
        {

            Play_clip();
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
            DisplayTimer.minutes = 3;

            level_loading.SetActive(true);
           
            Application.LoadLevel(lv_no);

        }
        else
        {
            // Locked level: shows the overlay again and clears isLevel_clicked, so Play_mission
            // cannot load the scene afterwards.
            locked2.SetActive(true);
            isLevel_clicked = false;
        }
    }

    /// <summary>
    /// Unlocks at a stored value of 3. For L1–L7, SpawnCount is (level+1)/2 in integer division and
    /// amountThings and minutes are both level+1. For L3 that gives 2, 4 and 4.
    /// </summary>
    public void L3()
    {
        if (PlayerPrefs.GetInt("level2") >= 3)
        {

            Play_clip();
            locked3.SetActive(false);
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
            DisplayTimer.minutes = 4;

            level_loading.SetActive(true);
            
            Application.LoadLevel(lv_no);
        }
        else
        {
            locked3.SetActive(true);
            isLevel_clicked = false;
        }
    }



    /// <summary>
    /// Unlocks at 4. Following the L1–L7 pattern, the values are 2, 5 and 5.
    /// </summary>
    public void L4()
    {
        if (PlayerPrefs.GetInt("level2") >= 4)
        {

            Play_clip();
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
            DisplayTimer.minutes = 5;

            level_loading.SetActive(true);
            
            Application.LoadLevel(lv_no);
        }
        else
        {
            locked4.SetActive(true);
            isLevel_clicked = false;
        }
    }



    /// <summary>
    /// Unlocks at 5, with SpawnCount 3, amountThings 6 and 6 minutes.
    /// </summary>
    public void L5()
    {
        if (PlayerPrefs.GetInt("level2") >= 5)
        {

            Play_clip();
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
            DisplayTimer.minutes = 6;

            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            locked5.SetActive(true);
            isLevel_clicked = false;
        }
    }



    /// <summary>
    /// Unlocks at 6, with SpawnCount 3, amountThings 7 and 7 minutes.
    /// </summary>
    public void L6()
    {
        if (PlayerPrefs.GetInt("level2") >= 6)
        {

          Play_clip();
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
            DisplayTimer.minutes = 7;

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
    /// Unlocks at 7, with 4, 8 and 8. Neither branch here changes locked7, so the overlay keeps the
    /// state Start gave it.
    /// </summary>
    public void L7()
    {
        if (PlayerPrefs.GetInt("level2") >= 7)
        {

            Play_clip();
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
            DisplayTimer.minutes = 8;

            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            
            isLevel_clicked = false;
        }
    }


    /// <summary>
    /// From L8 on, the L1–L7 pattern stops. L8 uses SpawnCount 4, amountThings 8 and 7 minutes, and
    /// neither branch touches an overlay.
    /// </summary>
    public void L8()
    {
        if (PlayerPrefs.GetInt("level2") >= 8)
        {

            Play_clip();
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
    /// Unlocks at 9, with SpawnCount 4, amountThings 9 and 8 minutes.
    /// </summary>
    public void L9()
    {
        if (PlayerPrefs.GetInt("level2") >= 9)
        {

            Play_clip();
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
            DisplayTimer.minutes = 8;

            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }
    }

    /// <summary>
    /// Unlocks at 10, with SpawnCount 4, amountThings 10 and 8 minutes.
    /// </summary>
    public void L10()
    {
        if (PlayerPrefs.GetInt("level2") >= 10)
        {

            Play_clip();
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
            DisplayTimer.minutes = 8;

            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }
    }

    /// <summary>
    /// Unlocks at 11, with SpawnCount 5, amountThings 11 and 8 minutes.
    /// </summary>
    public void L11()
    {
        if (PlayerPrefs.GetInt("level2") >= 11)
        {

            Play_clip();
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
            DisplayTimer.minutes = 8;

            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            isLevel_clicked = false;
        }
    }

    /// <summary>
    /// Unlocks at 12, with SpawnCount 4, amountThings 11 and 7 minutes.
    /// </summary>
    public void L12()
    {
        if (PlayerPrefs.GetInt("level2") >= 12)
        {

            Play_clip();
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
    /// Unlocks at 13. From here amountThings keeps rising while minutes drops: 12 and 3 here, 13
    /// and 2 for L14, 15 and 1 for L15.
    /// </summary>
    public void L13()
    {
        if (PlayerPrefs.GetInt("level2") >= 13)
        {

            Play_clip();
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
            DisplayTimer.minutes = 3;
            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }

        else
        {
            isLevel_clicked = false;
        }
    }
    /// <summary>
    /// Unlocks at 14, with SpawnCount 5, amountThings 13 and 2 minutes.
    /// </summary>
    public void L14()
    {
        if (PlayerPrefs.GetInt("level2") >= 14)
        {
            Play_clip();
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
    /// Last entry: unlocks only when the stored value reaches 15. Values are SpawnCount 5,
    /// amountThings 15 and a single minute.
    /// </summary>
    public void L15()
    {
        if (PlayerPrefs.GetInt("level2") >= 15)
        {
            Play_clip();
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
            SpawnerList.amountThings = 15;
            DisplayTimer.minutes = 1;
            level_loading.SetActive(true);
            
            Application.LoadLevel(lv_no);
        }

        else
        {
            isLevel_clicked = false;
        }
    }
}
