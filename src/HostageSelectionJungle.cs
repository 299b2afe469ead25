/*
 * Runs a second fifteen-level selection menu like HostageSelectionBuilding, but stores its
 * progress under the PlayerPrefs key "HostageJungle" and has its own static level field. Start
 * reads the progress once and shows lock overlays for levels 2 to 15 above it; with no saved
 * value, GetInt returns 0 and only level 1 is open. A level button checks the progress again, sets
 * spawn count, item amount and timer length in other classes' statics, and loads scene lv_no. Next
 * and Back move a page index that Update keeps between 0 and 2.
 */
using UnityEngine; 
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class HostageSelectionJungle : MonoBehaviour
{
    /// <summary>
    /// Build index of the scene every level loads; each level differs only in the statics written
    /// before the load.
    /// </summary>
    public int lv_no;
    public AudioSource audio_source;
    public AudioClip audioclip;
    /// <summary>
    /// Shown just before Application.LoadLevel and hidden again in Start.
    /// </summary>
    public GameObject level_loading;
    /// <summary>
    /// Must be true for Play_mission to load anything; set to false by close_weapon_www and by
    /// clicks on locked levels.
    /// </summary>
    bool isLevel_clicked;

    public Color locked, unlocked;

    /// <summary>
    /// Overlays for locked levels 2 to 7; level 1 has none. Start calls SetActive on each one, so
    /// each must be assigned.
    /// </summary>
    public GameObject locked2, locked3, locked4, locked5, locked6, locked7;

    int page;

    /// <summary>
    /// Overlays for levels 8 to 15, treated the same as the earlier group.
    /// </summary>
    public GameObject locked8, locked9, locked10, locked11, locked12, locked13, locked14, locked15;

    /// <summary>
    /// Static and separate from HostageSelectionBuilding.level; it keeps the chosen level number
    /// across the scene load.
    /// </summary>
    public static int level;

    /// <summary>
    /// Sets the clip before each play; Play on a source that is already playing restarts the clip
    /// from the beginning.
    /// </summary>
    public void Play_clip()
    {
        audio_source.clip = audioclip;
        audio_source.Play();
    }

    void Start()
    {
        // Sets normal game speed, since Time.timeScale is global and a value left by an earlier
        // scene would still apply here.
        Time.timeScale = 1f;
        level_loading.SetActive(false);   
        isLevel_clicked=false;

        page=0;

        
        // The saved value works as "highest open level": for example, 9 hides the overlays for
        // levels 2 to 9 and shows them for 10 to 15.
        if (PlayerPrefs.GetInt("HostageJungle") >= 2)
        {
            locked2.SetActive(false);
        }

        else
        {
            locked2.SetActive(true);
            
        }

        if (PlayerPrefs.GetInt("HostageJungle") >= 3)
        {
            locked3.SetActive(false);
        }
        else
        {
            locked3.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("HostageJungle") >= 4)
        {
            locked4.SetActive(false);
        }
        else
        {
            locked4.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageJungle") >= 5)
        {
            locked5.SetActive(false);
        }
        else
        {
            locked5.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageJungle") >= 6)
        {
            locked6.SetActive(false);
        }
        else
        {
            locked6.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageJungle") >= 7)
        {
            locked7.SetActive(false);
        }
        else
        {
            locked7.SetActive(true);
        }


        if (PlayerPrefs.GetInt("HostageJungle") >= 8)
        {
            locked8.SetActive(false);
        }
        else
        {
            locked8.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageJungle") >= 9)
        {
            locked9.SetActive(false);
        }
        else
        {
            locked9.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageJungle") >= 10)
        {
            locked10.SetActive(false);
        }
        else
        {
            locked10.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageJungle") >= 11)
        {
            locked11.SetActive(false);
        }
        else
        {
            locked11.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageJungle") >= 12)
        {
            locked12.SetActive(false);
        }
        else
        {
            locked12.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageJungle") >= 13)
        {
            locked13.SetActive(false);
        }
        else
        {
            locked13.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageJungle") >= 14)
        {
            locked14.SetActive(false);
        }
        else {
            locked14.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageJungle") >= 15)
        {
            locked15.SetActive(false);
        }
        else {
            locked15.SetActive(true);
        }
    }

    /// <summary>
    /// Steps the page forward without a bound; Update clamps a value above 2 back to 2 on the next
    /// frame.
    /// </summary>
    public void Next()   
    {
        page++;
    }
    /// <summary>
    /// Steps the page back; Update lifts anything below 0 to 0.
    /// </summary>
    public void Back()
    {
        page--;

    }


    //******* Update ************ 
    void Update()   
    {

        // Clamps page into 0 to 2 each frame; for example, three quick Next presses from 0 give 3,
        // which becomes 2.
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
    /// Click sound plus clearing the selection flag, which stops Play_mission from loading.
    /// </summary>
    public void close_weapon_www() 
    {
        Play_clip();

        isLevel_clicked = false;
    }

    

    /// <summary>
    /// The sound plays on every call, but the scene loads only when isLevel_clicked is true.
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
    /// No progress check, so level 1 is always playable; it sets spawn count 1, amountThings 2 and
    /// a 2-minute timer.
    /// </summary>
    public void L1()
    {
        Play_clip();
        level = 1;

        // isbombsDisposal is tested first, so it takes priority over isHosatge; only when both are
        // false is isLevelMode set to true, and it is never set to false here.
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


        // Statics keep their values through Application.LoadLevel, which is why they are set
        // before that call.
        SpawnerList.amountThings = 2;
        DisplayTimer.minutes = 2;

        level_loading.SetActive(true);
        Application.LoadLevel(lv_no);
    }

    public void L2()
    {
        // The progress is checked again at click time, so the decision does not depend on the
        // state of the overlay.
        if (PlayerPrefs.GetInt("HostageJungle") >= 2)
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


            // Up to level 7 the settings follow one rule: amountThings = minutes = level + 1 and
            // spawn count = (level + 1) / 2 using integer division; level 2 gives 3, 3 and 1.
            SpawnerList.amountThings = 3;
            DisplayTimer.minutes = 3;


            level_loading.SetActive(true);
            Application.LoadLevel(lv_no);
        }
        else
        {
            // When still locked, this shows the overlay, clears the flag and returns without sound
            // or load.
            locked2.SetActive(true);
            isLevel_clicked= false;
        }
    }

    public void L3()
    {
        if (PlayerPrefs.GetInt("HostageJungle") >= 3)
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
        if (PlayerPrefs.GetInt("HostageJungle") >= 4)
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


            // Level 4: (4 + 1) / 2 = 2 spawns, amountThings 5 and 5 minutes.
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


        if (PlayerPrefs.GetInt("HostageJungle") >= 5)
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


            // Level 5: 3 spawns, amountThings 6 and 6 minutes, following the same rule.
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


        if (PlayerPrefs.GetInt("HostageJungle") >= 6)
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


        if (PlayerPrefs.GetInt("HostageJungle") >= 7)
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
            // Levels 7 to 15 do nothing more than clear isLevel_clicked when locked; their
            // overlays keep the state from Start.
            isLevel_clicked = false;
        }
    }

    public void L8()
    {


        if (PlayerPrefs.GetInt("HostageJungle") >= 8)
        {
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


            // Level 8 departs from the level + 1 rule: 8 things and 7 minutes, with 4 spawns.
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


        if (PlayerPrefs.GetInt("HostageJungle") >= 9)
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

        if (PlayerPrefs.GetInt("HostageJungle") >= 10)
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

        if (PlayerPrefs.GetInt("HostageJungle") >= 11)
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
            // Level 11 has 11 things, 5 spawns and 8 minutes.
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

        if (PlayerPrefs.GetInt("HostageJungle") >= 12)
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


            // Level 12 keeps 11 things but drops to 4 spawns and 7 minutes.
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

        if (PlayerPrefs.GetInt("HostageJungle") >= 13)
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
            // The timer shrinks toward the end: 3 minutes for level 13, then 2 and 1 for levels 14
            // and 15.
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

        if (PlayerPrefs.GetInt("HostageJungle") >= 14)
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

        if (PlayerPrefs.GetInt("HostageJungle") >= 15)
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

            // The last level pairs the highest amountThings, 15, with the lowest timer, 1 minute.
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
