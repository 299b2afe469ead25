/*
 * Drives a level-selection menu for fifteen levels whose unlock progress is stored as an integer
 * under the PlayerPrefs key "HostageBuilding". Start reads that value once and shows a lock
 * overlay for each level from 2 to 15 whose number is above it. A missing key reads as 0, so at
 * first only level 1 is open. Each handler L1 to L15 checks the same key again, writes the chosen
 * level's settings into static fields of other classes, and loads the one scene index lv_no, so
 * levels differ only in those statics.
 */
using UnityEngine; 
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class HostageSelectionBuilding : MonoBehaviour
{
    /// <summary>
    /// Scene build index passed to Application.LoadLevel by every level handler and by
    /// Play_mission, so all fifteen levels load this same scene.
    /// </summary>
    public int lv_no;
    public AudioSource audio_source;
    public AudioClip audioclip;
    /// <summary>
    /// Loading panel, hidden in Start and turned on just before each scene load.
    /// </summary>
    public GameObject level_loading;
    /// <summary>
    /// Gates Play_mission; close_weapon_www and a click on a locked level both set it back to
    /// false.
    /// </summary>
    bool isLevel_clicked;

    public Color locked, unlocked;

    /// <summary>
    /// Lock overlays for levels 2 to 7; level 1 has none because it is never locked. Each must be
    /// assigned in the Inspector, because Start calls SetActive on every one of them.
    /// </summary>
    public GameObject locked2, locked3, locked4, locked5, locked6, locked7;

    /// <summary>
    /// Page index for a paged view, kept within 0 to 2 by Update.
    /// </summary>
    int page;

    /// <summary>
    /// Lock overlays for levels 8 to 15, handled exactly like locked2 to locked7.
    /// </summary>
    public GameObject locked8, locked9, locked10, locked11, locked12, locked13, locked14, locked15;

    /// <summary>
    /// Static, so the last chosen level number outlives the scene load and is shared by every
    /// instance of this class; each handler sets it before the load call.
    /// </summary>
    public static int level;

    /// <summary>
    /// Assigns the click clip and plays it; calling Play on a source that is already playing
    /// restarts it, so rapid clicks cut the sound short instead of layering it.
    /// </summary>
    public void Play_clip()
    {
        audio_source.clip = audioclip;
        audio_source.Play();
    }

    void Start()
    {
        // Time.timeScale is global and survives scene loads, so a paused or slowed value left by
        // an earlier scene would otherwise carry over into this menu.
        Time.timeScale = 1f;
        level_loading.SetActive(false);   
        isLevel_clicked=false;

        page=0;


        // Each block compares the saved progress with one level number: progress n opens every
        // level up to n. For example, progress 4 hides locked2 to locked4 and shows locked5 to
        // locked15; progress 0 or a missing key leaves all fourteen overlays shown.
        if (PlayerPrefs.GetInt("HostageBuilding") >= 2)
        {
            locked2.SetActive(false);
        }

        else
        {
            locked2.SetActive(true);
            
        }

        if (PlayerPrefs.GetInt("HostageBuilding") >= 3)
        {
            locked3.SetActive(false);
        }
        else
        {
            locked3.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageBuilding") >= 4)
        {
            locked4.SetActive(false);
        }
        else
        {
            locked4.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageBuilding") >= 5)
        {
            locked5.SetActive(false);
        }
        else
        {
            locked5.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageBuilding") >= 6)
        {
            locked6.SetActive(false);
        }
        else
        {
            locked6.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageBuilding") >= 7)
        {
            locked7.SetActive(false);
        }
        else
        {
            locked7.SetActive(true);
        }


        if (PlayerPrefs.GetInt("HostageBuilding") >= 8)
        {
            locked8.SetActive(false);
        }
        else
        {
            locked8.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageBuilding") >= 9)
        {
            locked9.SetActive(false);
        }
        else
        {
            locked9.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageBuilding") >= 10)
        {
            locked10.SetActive(false);
        }
        else
        {
            locked10.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageBuilding") >= 11)
        {
            locked11.SetActive(false);
        }
        else
        {
            locked11.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageBuilding") >= 12)
        {
            locked12.SetActive(false);
        }
        else
        {
            locked12.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageBuilding") >= 13)
        {
            locked13.SetActive(false);
        }
        else
        {
            locked13.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageBuilding") >= 14)
        {
            locked14.SetActive(false);
        }
        else {
            locked14.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageBuilding") >= 15)
        {
            locked15.SetActive(false);
        }
        else {
            locked15.SetActive(true);
        }
    }

    /// <summary>
    /// Next moves the page, which Update clamps to the range 0 to 2 on the next frame. A run of Next
    /// presses can push it past 2 only until that clamp runs.
    /// </summary>
    public void Next()   
    {
        page++;
    }
    /// <summary>
    /// Moves the page back; Update raises a negative value to 0 on the next frame.
    /// </summary>
    public void Back()
    {
        page--;

    }


    //******* Update ************ 
    void Update()   
    {

        // Clamps the page index after Next or Back. For example, page = 3 becomes 2 and page = -1
        // becomes 0.
        if (page <= 0)
        {
            page = 0;
        }

        if (page == 1)
        {

        }

        if (page >= 2)
        {
            page = 2;
        }

        if (isLevel_clicked)
        {
           
        }
          

    }




    /// <summary>
    /// Plays the click sound and clears the selection flag, so Play_mission does nothing until that
    /// flag is set again.
    /// </summary>
    public void close_weapon_www() 
    {
        Play_clip();

        isLevel_clicked = false;
    }

    

    /// <summary>
    /// Loads lv_no only while isLevel_clicked is true; otherwise the click sound is the only
    /// effect.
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
    /// Level 1 skips the progress check, so it can always be started: spawn count 1 in either
    /// spawning mode, amountThings 2 and a 2-minute timer.
    /// </summary>
    public void L1()
    {
        Play_clip();
        level = 1;

        // Mode comes from flags held by MissionSelectAssult: bomb disposal wins when both it and
        // hostage are set, and isLevelMode is set to true only when neither is set. The other two
        // branches leave isLevelMode as it was.
        if (MissionSelectAssult.isbombsDisposal)
        {
            bombsInsantiate.SpawnCount = 1;
        }
        else if (MissionSelectAssult.isHosatge)
        {
            HostageInsantiate.SpawnCount = 1;
        }
        else
        {
            MissionSelectAssult.isLevelMode = true;
        }


        // These statics are written before LoadLevel; static fields are not reset by a scene load,
        // so the values are still in place once the scene switches.
        SpawnerList.amountThings = 2;
        DisplayTimer.minutes = 2;

        level_loading.SetActive(true);
        Application.LoadLevel(lv_no);
    }

    public void L2()
    {
        // Reads the saved progress again on each click instead of relying on the overlay, so the
        // level stays closed even if its overlay is hidden. Progress of 2 or more opens level 2.
        if (PlayerPrefs.GetInt("HostageBuilding") >= 2)
        {
            Play_clip();
            locked2.SetActive(false);

            level = 2;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 1;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 1;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
            }


            // For levels 1 to 7, amountThings and the timer minutes both equal level + 1, and the
            // spawn count is (level + 1) / 2 in integer division; for level 2 that gives 3, 3 and
            // 1.
            SpawnerList.amountThings = 3;
            DisplayTimer.minutes = 3;


            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            // A locked click shows the overlay again and clears the selection flag; nothing loads
            // and no sound plays, because Play_clip is only called in the unlocked branch.
            locked2.SetActive(true);
            isLevel_clicked= false;
        }
    }

    public void L3()
    {
        if (PlayerPrefs.GetInt("HostageBuilding") >= 3)
        {
            Play_clip();
            locked3.SetActive(false);

            level = 3;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 2;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 2;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
            }


            // Level 3 follows the same pattern: spawn count 2, amountThings 4 and a 4-minute
            // timer.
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

    public void L4()
    {
        if (PlayerPrefs.GetInt("HostageBuilding") >= 4)
        {
            Play_clip();
            locked4.SetActive(false);

            level = 4;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 2;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 2;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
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

    public void L5()
    {


        if (PlayerPrefs.GetInt("HostageBuilding") >= 5)
        {
            Play_clip();
            locked5.SetActive(false);

            level = 5;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 3;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 3;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
            }


            // Level 5 traced through that pattern: (5 + 1) / 2 = 3 spawns, amountThings 6 and 6
            // minutes.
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

    public void L6()
    {


        if (PlayerPrefs.GetInt("HostageBuilding") >= 6)
        {
            Play_clip();
            locked6.SetActive(false);

            level = 6;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 3;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 3;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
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

    public void L7()
    {


        if (PlayerPrefs.GetInt("HostageBuilding") >= 7)
        {
            Play_clip();
            locked7.SetActive(false);

            level = 7;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 4;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 4;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
            }


            SpawnerList.amountThings = 8;
            DisplayTimer.minutes = 8;


            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            // From level 7 on, the locked branch only clears isLevel_clicked and leaves the
            // overlay as Start set it.
            isLevel_clicked = false;
        }
    }

    public void L8()
    {


        if (PlayerPrefs.GetInt("HostageBuilding") >= 8)
        {
            // From level 8 the level + 1 pattern stops: spawn counts stay at 4 or 5 while the
            // timer shortens, here 8 things in 7 minutes.
            Play_clip();


            level = 8;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 4;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 4;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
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

    public void L9()
    {


        if (PlayerPrefs.GetInt("HostageBuilding") >= 9)
        {
            Play_clip();


            level = 9;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 4;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 4;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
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

    public void L10()
    {

        if (PlayerPrefs.GetInt("HostageBuilding") >= 10)
        {
            Play_clip();


            level = 10;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 4;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 4;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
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

    public void L11()
    {

        if (PlayerPrefs.GetInt("HostageBuilding") >= 11)
        {
            Play_clip();


            level = 11;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 5;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 5;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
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

    public void L12()
    {

        if (PlayerPrefs.GetInt("HostageBuilding") >= 12)
        {
            Play_clip();


            level = 12;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 4;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 4;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
            }


            // Level 12 uses 11 things, spawn count 4 and 7 minutes, which is one spawn fewer than
            // level 11.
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

    public void L13()
    {

        if (PlayerPrefs.GetInt("HostageBuilding") >= 13)
        {
            Play_clip();


            level = 13;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 5;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 5;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
            }


            SpawnerList.amountThings = 12;
            // The timer drops quickly in the last levels: 3 minutes here, 2 for level 14 and 1 for
            // level 15.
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

        if (PlayerPrefs.GetInt("HostageBuilding") >= 14)
        {
            Play_clip();

            level = 14;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 5;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 5;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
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

    public void L15()
    {

        if (PlayerPrefs.GetInt("HostageBuilding") >= 15)
        {
            Play_clip();
            level = 15;

            if (MissionSelectAssult.isbombsDisposal)
            {
                bombsInsantiate.SpawnCount = 5;
            }
            else if (MissionSelectAssult.isHosatge)
            {
                HostageInsantiate.SpawnCount = 5;
            }
            else
            {
                MissionSelectAssult.isLevelMode = true;
            }

            // The final level sets the largest amountThings, 15, together with the shortest timer,
            // 1 minute.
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
