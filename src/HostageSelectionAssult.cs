/*
 * Runs a second fifteen-entry level-select menu with the same layout. Its unlock progress is the
 * integer stored in PlayerPrefs under "HostageAssult", and it reads its mode flags from
 * MissionSelectAssult. Start hides the lock overlay of each level 2–15 whose number is at or below
 * that value. Each L-method, when its level is unlocked, writes static settings and loads the
 * scene at build index lv_no. The settings go to the same bombsInsantiate, HostageInsantiate,
 * SpawnerList and DisplayTimer statics that HostageSelection writes, so the loaded scene sees
 * whichever menu wrote them last. Update holds page to 0..2, and Play_mission loads only while
 * isLevel_clicked is true.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HostageSelectionAssult : MonoBehaviour
{
    /// <summary>
    /// Build index loaded by every level here. Which of the fifteen levels was picked is passed
    /// only through the static values set before the load.
    /// </summary>
    public int lv_no;
    public AudioSource audio_source;
    public AudioClip audioclip;
    /// <summary>
    /// Loading overlay: hidden in Start and shown right before each Application.LoadLevel call.
    /// </summary>
    public GameObject level_loading;
    /// <summary>
    /// Gates Play_mission. Start, close_weapon_www and each locked L-branch set it to false.
    /// </summary>
    bool isLevel_clicked;

    /// <summary>
    /// Puts this menu's clip on the shared source before playing it, so the sound does not depend
    /// on what the source held before.
    /// </summary>
    public void Play_clip()
    {
        audio_source.clip = audioclip;
        audio_source.Play();
    }

    void Start()
    {
        // Restores normal time flow, so this menu runs at full speed if it is entered with the
        // time scale changed.
        Time.timeScale = 1f;
        level_loading.SetActive(false);
        isLevel_clicked = false;
        page = 0;

        // For each N from 2 to 15, lockedN is hidden when the "HostageAssult" value is at least N.
        // A missing key reads as 0, which leaves every overlay shown. A stored 7 hides
        // locked2–locked7 and shows locked8–locked15. This key is separate from "level2", so
        // progress here does not unlock anything in the other menu.
        if (PlayerPrefs.GetInt("HostageAssult") >= 2)
        {
            locked2.SetActive(false);
        }
        else
        {
            locked2.SetActive(true);
        }


        if (PlayerPrefs.GetInt("HostageAssult") >= 3)
        {
            locked3.SetActive(false);
        }
        else
        {
            locked3.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageAssult") >= 4)
        {
            locked4.SetActive(false);
        }
        else
        {
            locked4.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageAssult") >= 5)
        {
            locked5.SetActive(false);
        }
        else
        {
            locked5.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageAssult") >= 6)
        {
            locked6.SetActive(false);
        }
        else
        {
            locked6.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageAssult") >= 7)
        {
            locked7.SetActive(false);
        }
        else
        {
            locked7.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageAssult") >= 8)
        {
            locked8.SetActive(false);
        }
        else
        {
            locked8.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageAssult") >= 9)
        {
            locked9.SetActive(false);
        }
        else
        {
            locked9.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageAssult") >= 10)
        {
            locked10.SetActive(false);
        }
        else
        {
            locked10.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageAssult") >= 11)
        {
            locked11.SetActive(false);
        }
        else
        {
            locked11.SetActive(true);
        }

        if (PlayerPrefs.GetInt("HostageAssult") >= 12)
        {
            locked12.SetActive(false);
        }
        else
        {
            locked12.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageAssult") >= 13)
        {
            locked13.SetActive(false);
        }
        else
        {
            locked13.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageAssult") >= 14)
        {
            locked14.SetActive(false);
        }
        else
        {
            locked14.SetActive(true);
        }
        if (PlayerPrefs.GetInt("HostageAssult") >= 15)
        {
            locked15.SetActive(false);
        }
        else
        {
            locked15.SetActive(true);
        }
    }
    /// <summary>
    /// Overlays for levels 2–7; those for 8–15 follow Back. Start sets all of them, and L2–L6
    /// update their own overlay on click.
    /// </summary>
    public GameObject locked2;
    public GameObject locked3;
    public GameObject locked4;
    public GameObject locked5;
    public GameObject locked6;
    public GameObject locked7;
    /// <summary>
    /// Page number moved by Next and Back and held to 0..2 by Update.
    /// </summary>
    int page;

    public Color locked;
    public Color unlocked;


    /// <summary>
    /// No bounds check here. Update corrects the value on the next frame, so right after a press
    /// page may be 3 or -1.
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
        // Frame-by-frame clamp: a page of -1 becomes 0, and a page of 3 becomes 2.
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
    /// Plays the click and clears isLevel_clicked, so Play_mission stays inert until the flag is
    /// set again.
    /// </summary>
    public void close_weapon_www()
    {
        Play_clip();
        isLevel_clicked = false;
    }

    /// <summary>
    /// Plays the sound unconditionally, then loads lv_no only when isLevel_clicked is true.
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
    /// Chosen level for this menu. It is a separate static from HostageSelection.level and is read
    /// as HostageSelectionAssult.level.
    /// </summary>
    public static int level;
    /// <summary>
    /// Level 1 skips the unlock test and has no overlay. It writes SpawnCount 1, amountThings 2 and
    /// 2 minutes.
    /// </summary>
    public void L1()
    {


        Play_clip();
        Application.LoadLevel(lv_no);

        level = 1;
        // isbombsDisposal on MissionSelectAssult is checked before isHosatge, so the bombs count
        // wins when both are set. If neither is set, only isLevelMode is switched on and both
        // SpawnCount values stay as they were.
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
        // amountThings and minutes are written in every branch, whatever the mode.
        SpawnerList.amountThings = 2;
        DisplayTimer.minutes = 2;

        level_loading.SetActive(true);

        Application.LoadLevel(lv_no);
    }
    /// <summary>
    /// Needs a stored "HostageAssult" value of at least 2. Writes SpawnCount 1, amountThings 3 and
    /// 3 minutes.
    /// </summary>
    public void L2()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 2)
        {

            Play_clip();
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
            DisplayTimer.minutes = 3;

            level_loading.SetActive(true);
        
            Application.LoadLevel(lv_no);
            
        }
        else
        {
            // Locked: shows the overlay and clears isLevel_clicked so Play_mission will not load
            // afterwards.
            locked2.SetActive(true);
            isLevel_clicked = false;
        }
    }

    /// <summary>
    /// Needs at least 3. Levels 1–7 follow one formula: SpawnCount = (level+1)/2 rounded down, and
    /// amountThings = minutes = level+1. Level 3 therefore gets 2, 4 and 4.
    /// </summary>
    public void L3()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 3)
        {

            Play_clip();
            locked3.SetActive(false);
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
    /// Needs at least 4. By the formula that gives SpawnCount 2, amountThings 5 and 5 minutes.
    /// </summary>
    public void L4()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 4)
        {

            Play_clip();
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
    /// Needs at least 5. Values are 3, 6 and 6.
    /// </summary>
    public void L5()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 5)
        {

            Play_clip();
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
    /// Needs at least 6. Values are 3, 7 and 7.
    /// </summary>
    public void L6()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 6)
        {

           Play_clip();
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
    /// Needs at least 7. Values are 4, 8 and 8. The locked branch leaves locked7 exactly as Start
    /// set it.
    /// </summary>
    public void L7()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 7)
        {

            Play_clip();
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
    /// From level 8 the formula no longer applies and the overlay is not touched in either branch.
    /// Level 8 writes SpawnCount 4, amountThings 8 and 7 minutes.
    /// </summary>
    public void L8()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 8)
        {

            Play_clip();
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
    /// Needs at least 9. Values are SpawnCount 4, amountThings 9 and 8 minutes.
    /// </summary>
    public void L9()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 9)
        {

            Play_clip();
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
    /// Needs at least 10. Values are SpawnCount 4, amountThings 10 and 8 minutes.
    /// </summary>
    public void L10()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 10)
        {

            Play_clip();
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
    /// Needs at least 11. Values are SpawnCount 5, amountThings 11 and 8 minutes.
    /// </summary>
    public void L11()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 11)
        {

            Play_clip();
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
    /// Needs at least 12. SpawnCount and minutes drop back to 4 and 7, while amountThings stays at
    /// 11.
    /// </summary>
    public void L12()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 12)
        {

            Play_clip();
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
    /// Needs at least 13. The last three levels shrink the timer as amountThings grows: 3 minutes
    /// with 12 here, 2 with 13 in L14, and 1 with 15 in L15.
    /// </summary>
    public void L13()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 13)
        {

            Play_clip();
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
    /// Needs at least 14. Values are SpawnCount 5, amountThings 13 and 2 minutes.
    /// </summary>
    public void L14()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 14)
        {
            Play_clip();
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
    /// Final level: needs the stored value to reach 15. Values are SpawnCount 5, amountThings 15
    /// and 1 minute.
    /// </summary>
    public void L15()
    {
        if (PlayerPrefs.GetInt("HostageAssult") >= 15)
        {
            Play_clip();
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
