/*
 * Runs the in-match HUD and level flow for four mission modes chosen by static flags on
 * MissionSelectAssult: bomb disposal, hostage, level mode and zombies. Awake picks the spawner and
 * Start hides the dialogs. Each frame, Update then refreshes the counters, shows the game-over
 * dialog while DisplayTimer.isGameOver is true, and shows the cleared dialog once the kill and
 * objective counts reach the static totals, freezing time in both cases. The Next_ handlers raise
 * and may save the mode's level, then load new totals and timer minutes; the Restrat_ handlers
 * reload them for the current level. All game state passes through static fields of other classes.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every public reference below is read in Awake, Start or Update without a null check, so each
/// must be assigned in the Inspector; Awake already dereferences INSATIATEAIS and death_text before
/// any frame runs.
/// </summary>
public class InGameBuilding : MonoBehaviour
{
    public string Unity_ID;
    /// <summary>
    /// Background panel that Next_Hosatge and Next_Bomb show and that Next_LevelMode and
    /// Next_Zombies hide; nothing else in this class changes it.
    /// </summary>
    public GameObject Host_bomb_bk;

    /// <summary>
    /// Mission briefing object: each Next_ handler activates it, fires its "desc" animator trigger
    /// and hides it again through calltoext 7 seconds of game time later, while des_text is the
    /// Text that receives the briefing line.
    /// </summary>
    public GameObject desc_text;
    public Text des_text;

    /// <summary>
    /// Alternates the wave banner: while false, Update shows "WAVE 1" at a kill count of 0; while
    /// true, it shows "WAVE 2" when the kill count reaches 4. Each banner flips the flag.
    /// </summary>
    private bool isWavesBool;

    /// <summary>
    /// Wave banner; its GameObject needs an Animator with a "waves" trigger, and TextFlae
    /// deactivates it.
    /// </summary>
    public Text wave_text;

    /// <summary>
    ///     /Managers
    /// </summary>
    public GameObject Next_hostage;

    /// <summary>
    /// Next-level buttons, one per mode: Start hides all four, then every frame Update turns on the
    /// one matching each true mode flag and turns off the rest.
    /// </summary>
    public GameObject Next_bomb;
    public GameObject Next_levelMode;
    public GameObject Next_ZombiesMode;
    /// <summary>
    /// Restart buttons inside the game-over dialog; Update picks the one for the active mode on
    /// every frame DisplayTimer.isGameOver is true.
    /// </summary>
    public GameObject restart_hostage;
    public GameObject restart_bomb;
    public GameObject restart_levelMode;
    public GameObject restart_ZombiesMode;
    /// <summary>
    /// These are scene instances that Update enables or disables per mode, while the totals and
    /// counters the rest of the class reads are static members reached through the class names
    /// bombsInsantiate, HostageInsantiate and InsantiateAiZombies, not through these fields.
    /// </summary>
    public bombsInsantiate bombsinstiate;
    public HostageInsantiate hosatgaeins;
    public InsantiateAiZombies insazombies;
    /// <summary>
    /// Awake enables this spawner for every mode except zombies, where it is turned off.
    /// </summary>
    public SpawnerList INSATIATEAIS;
    /// <summary>
    /// Objective counter written as "done/total" for bombs or hostages; Update sets it to an empty
    /// string in level and zombie modes.
    /// </summary>
    public Text bumbs_counter;

    public Sprite bomb_image;
    public Sprite hostage_image;
    /// <summary>
    /// Update sets its Image sprite to bomb_image or hostage_image by mode, and disables the Image
    /// in level and zombie modes.
    /// </summary>
    public GameObject both_image_bomb_hostage;
    public GameObject Pause_dialog;
    public MapCanvasController map_controller;
    public static int gold;
    public GameObject Dialog_Over;
    public GameObject Dialog_Cleared;
    public Text death_text;
    public Text coinz;
    public Text Level_no;
    /// <summary>
    /// Written to PlayerPrefs under "scores" in Start; nothing else in this class reads or changes
    /// it.
    /// </summary>
    public int scores;
    /// <summary>
    /// One-shot flag so that Pause_button requests an ad only on the first pause; the Escape path
    /// in Update neither reads it nor requests an ad.
    /// </summary>
    private bool isPauseAdCalled;
    /// <summary>
    /// Start sets it to false, and nothing else in this class sets it back, including the Restrat_
    /// and Next_ handlers.
    /// </summary>
    private bool isEndAdCalled;

    /// <summary>
    /// Game-over dialog texts; Update fills killed_enemy and overall_timing on each frame the timer
    /// has ended the round.
    /// </summary>
    public Text killed_enemy, head_shots, body_shots, overall_timing;

    /// <summary>
    /// The same texts for the cleared dialog: killed_enemy2 and overall_timing2 are written by the
    /// cleared branches of Update and by DelayGameCleare.
    /// </summary>
    public Text killed_enemy2, head_shots2, body_shots2, overall_timing2;

    /// <summary>
    /// Runs after Awake and before the first Update, so for whichever Next button matches the
    /// active mode, the hiding here is undone on the first frame.
    /// </summary>
    private void Start()
    {
        isWavesBool = false;
        Next_hostage.SetActive(false);
        Next_bomb.SetActive(false);
        Next_levelMode.SetActive(false);
        Next_ZombiesMode.SetActive(false);

        Pause_dialog.SetActive(false);
        isEndAdCalled = false;
        isPauseAdCalled = false;
        // Clears the shared kill count so the first Update sees 0, which also makes Update show
        // the "WAVE 1" banner on its first frame.
        CharacterDamage.death_counter = 0;
        // Stores the Inspector value of scores; PlayerPrefs.SetInt keeps the write in memory until
        // PlayerPrefs.Save or a normal quit.
        PlayerPrefs.SetInt("scores", scores);
        Dialog_Over.SetActive(false);
        Dialog_Cleared.SetActive(false);
        // map_controller is enabled after one second of scaled game time; a pause inside that
        // second delays it, because Invoke follows Time.timeScale.
        Invoke("delayMap", 1.0f);
    }

    #region Managers

    /// <summary>
    /// Game-over restart for level mode: the level number is left unchanged, and the enemy total
    /// and timer are reloaded for that level before time resumes.
    /// </summary>
    public void Restrat_levelMode()
    {
        // On every frame this flag stays true, Update re-shows the game-over dialog and re-freezes
        // time, so it has to be cleared here for the hide below to last.
        DisplayTimer.isGameOver = false;

        // Refills health directly; like the counters, FPSPlayer.curr_health is a static shared
        // with the player code.
        FPSPlayer.curr_health = 100;
        CharacterDamage.death_counter = 0;
        // The blocks are not else-if: every block whose threshold the level reaches runs in order,
        // and the last one to run sets the final values. Example: level 4 runs the blocks for 2, 3
        // and 4, leaving 5 enemies and 4 minutes. At level 1 only the first block runs.
        if (LevelModeBuilding.level >= 1)
        {
            // Each chained assignment gives both statics the same value: SpawnerList.amountThings
            // receives 2 first and SpawnerList.total_bombs is then set from it, and the two timer
            // fields work the same way.
            SpawnerList.total_bombs = SpawnerList.amountThings = 2;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (LevelModeBuilding.level >= 2)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 3;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (LevelModeBuilding.level >= 3)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 4;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (LevelModeBuilding.level >= 4)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 5;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (LevelModeBuilding.level >= 5)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 6;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (LevelModeBuilding.level >= 6)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 7;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (LevelModeBuilding.level >= 7)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 8;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (LevelModeBuilding.level >= 8)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 6;
        }
        // The thresholds go from 8 to 10, so at level 9 the level 8 block is the last threshold
        // block to run (9 enemies, 6 minutes) before the level 9 block near the end changes the
        // minutes to 5.
        if (LevelModeBuilding.level >= 10)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 10;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (LevelModeBuilding.level >= 11)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (LevelModeBuilding.level >= 12)
        {
            // From level 12 up, the minutes fall even as the enemy count rises: level 12 gives 11
            // enemies in 7 minutes, level 13 gives 12 in 3, and level 14 gives 13 in 2.
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 7;
        }
        if (LevelModeBuilding.level >= 13)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 12;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (LevelModeBuilding.level >= 14)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 13;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (LevelModeBuilding.level >= 15)
        {
            // No higher threshold exists, so any level above 15 ends here: level 20 runs every
            // block through this one and finishes with 15 enemies and 4 minutes.
            SpawnerList.total_bombs = SpawnerList.amountThings = 15;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        // This block comes after the level 15 block and runs for level 9 alone.
        if (LevelModeBuilding.level == 9)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        // Game over set the time scale to 0; restoring 1 restarts physics, scaled timers and any
        // pending Invoke calls.
        Time.timeScale = 1;
        Dialog_Over.SetActive(false);
    }

    /// <summary>
    /// Zombie-mode restart: it reads ZombieSelectionBuilding.level and writes the zombie spawner's
    /// statics, using the same thresholds and values as the level-mode restart.
    /// </summary>
    public void Restrat_Zombie()
    {
        DisplayTimer.isGameOver = false;

        FPSPlayer.curr_health = 100;
        CharacterDamage.death_counter = 0;
        // Example: level 5 runs the blocks for 1 through 5 and ends with 6 zombies and 5 minutes;
        // a level of 0 or below runs none and keeps the previous totals.
        if (ZombieSelectionBuilding.level >= 1)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 2;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (ZombieSelectionBuilding.level >= 2)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 3;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (ZombieSelectionBuilding.level >= 3)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 4;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (ZombieSelectionBuilding.level >= 4)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 5;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (ZombieSelectionBuilding.level >= 5)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 6;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (ZombieSelectionBuilding.level >= 6)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 7;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (ZombieSelectionBuilding.level >= 7)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 8;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (ZombieSelectionBuilding.level >= 8)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 6;
        }
        if (ZombieSelectionBuilding.level >= 10)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 10;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (ZombieSelectionBuilding.level >= 11)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (ZombieSelectionBuilding.level >= 12)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 7;
        }
        if (ZombieSelectionBuilding.level >= 13)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 12;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (ZombieSelectionBuilding.level >= 14)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 13;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (ZombieSelectionBuilding.level >= 15)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 15;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        // Running last, this block decides the values for level 9 alone.
        if (ZombieSelectionBuilding.level == 9)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        Time.timeScale = 1;
        Dialog_Over.SetActive(false);
    }

    //Restart Hostage 

    public void Restrat_Rescue()
    {
        // Hostage restart: one cascade sets three things together, namely the hostages to rescue,
        // the enemies to kill and the timer minutes.
        DisplayTimer.isGameOver = false;
        FPSPlayer.curr_health = 100;
        // This is the hostage restart, so hostage_counter is the count reset here.
        NewRescueHostage.hostage_counter = 0;
        CharacterDamage.death_counter = 0;
        // Example: level 7 runs the blocks for 1 to 7 and ends with 4 hostages, 8 enemies and 5
        // minutes; at level 12 the hostages drop from 5 back to 4 while the enemy count stays at
        // 11.
        if (HostageSelectionBuilding.level >= 1)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 1;
            SpawnerList.total_bombs = SpawnerList.amountThings = 2;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (HostageSelectionBuilding.level >= 2)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 1;
            SpawnerList.total_bombs = SpawnerList.amountThings = 3;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (HostageSelectionBuilding.level >= 3)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 2;
            SpawnerList.total_bombs = SpawnerList.amountThings = 4;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (HostageSelectionBuilding.level >= 4)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 2;
            SpawnerList.total_bombs = SpawnerList.amountThings = 5;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (HostageSelectionBuilding.level >= 5)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 3;
            SpawnerList.total_bombs = SpawnerList.amountThings = 6;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (HostageSelectionBuilding.level >= 6)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 3;
            SpawnerList.total_bombs = SpawnerList.amountThings = 7;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (HostageSelectionBuilding.level >= 7)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 8;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (HostageSelectionBuilding.level >= 8)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 6;
        }
        if (HostageSelectionBuilding.level >= 10)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 10;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (HostageSelectionBuilding.level >= 11)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (HostageSelectionBuilding.level >= 12)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 7;
        }
        if (HostageSelectionBuilding.level >= 13)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 12;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (HostageSelectionBuilding.level >= 14)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 13;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (HostageSelectionBuilding.level >= 15)
        {
            // At level 15 and above the hostage count jumps to 12, up from the 5 set at levels 13
            // and 14.
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 12;
            SpawnerList.total_bombs = SpawnerList.amountThings = 15;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        // Running last, this block decides the values for level 9 alone.
        if (HostageSelectionBuilding.level == 9)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        Time.timeScale = 1;
        Dialog_Over.SetActive(false);
    }

    //Restart Defuse

    public void Restrat_Defuse()
    {
        // Bomb-disposal restart: same structure as the hostage restart, with bomb counts in place
        // of hostage counts and the same numbers level by level.
        DisplayTimer.isGameOver = false;

        FPSPlayer.curr_health = 100;
        // Clearing the defused count lets the Update check start again from zero; that check needs
        // bomb_Counter to equal bombsInsantiate.total_bombs exactly.
        NewBombTrigger.bomb_Counter = 0;
        CharacterDamage.death_counter = 0;
        // Example: level 3 runs the blocks for 1, 2 and 3 and ends with 2 bombs, 4 enemies and 3
        // minutes.
        if (BombSelectionBuilding.level >= 1)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 1;
            SpawnerList.total_bombs = SpawnerList.amountThings = 2;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (BombSelectionBuilding.level >= 2)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 1;
            SpawnerList.total_bombs = SpawnerList.amountThings = 3;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (BombSelectionBuilding.level >= 3)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
            SpawnerList.total_bombs = SpawnerList.amountThings = 4;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (BombSelectionBuilding.level >= 4)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
            SpawnerList.total_bombs = SpawnerList.amountThings = 5;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (BombSelectionBuilding.level >= 5)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
            SpawnerList.total_bombs = SpawnerList.amountThings = 6;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (BombSelectionBuilding.level >= 6)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
            SpawnerList.total_bombs = SpawnerList.amountThings = 7;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (BombSelectionBuilding.level >= 7)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 8;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (BombSelectionBuilding.level >= 8)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 6;
        }
        if (BombSelectionBuilding.level >= 10)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 10;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (BombSelectionBuilding.level >= 11)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (BombSelectionBuilding.level >= 12)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 7;
        }
        if (BombSelectionBuilding.level >= 13)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 12;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (BombSelectionBuilding.level >= 14)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 13;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (BombSelectionBuilding.level >= 15)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 12;
            SpawnerList.total_bombs = SpawnerList.amountThings = 15;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        // Running last, this block decides the values for level 9 alone.
        if (BombSelectionBuilding.level == 9)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        // Here the dialog is hidden before time resumes; both steps happen within the same call,
        // so no frame sees only one of them.
        Dialog_Over.SetActive(false);
        Time.timeScale = 1;
    }

    #endregion

    #region Pause_Dialog

    /// <summary>
    /// Undoes both steps of Pause_button and of the Escape key in Update; it does not reset
    /// isPauseAdCalled, so later pauses request no ad.
    /// </summary>
    public void Resume_Pause()
    {
        Time.timeScale = 1;
        Pause_dialog.SetActive(false);
    }

    /// <summary>
    /// timeScale 0 freezes physics, scaled timers and Invoke delays, but Update keeps running. The
    /// ad is requested at most once per scene through isPauseAdCalled.
    /// </summary>
    public void Pause_button()
    {
        Time.timeScale = 0;
        Pause_dialog.SetActive(true);
        if (!isPauseAdCalled)
        {
            // GameObject.Find returns null when no active object is named "AddCall", so the scene
            // needs such an object carrying AdmobUnityCBAddCallMaster for this line to run.
            GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
            isPauseAdCalled = true;
        }
    }

    #endregion

    #region Referances

    /// <summary>
    /// Target of the one-second Invoke in Start.
    /// </summary>
    private void delayMap()
    {
        map_controller.enabled = true;
    }

    #endregion

    #region DelayGame

    /// <summary>
    /// Waits, then fills the cleared dialog, shows it and freezes time, resetting the kill count
    /// after its text is written; as an IEnumerator, it runs only when started with StartCoroutine.
    /// </summary>
    private IEnumerator DelayGameCleare()
    {
        // WaitForSeconds uses scaled time, so while Time.timeScale is 0 the wait does not advance.
        yield return new WaitForSeconds(4.0f);
        killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
        overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";

        Dialog_Cleared.SetActive(true);
        Time.timeScale = 0;
        // The reset comes after the "Killed" text is built, so the dialog still shows the count
        // that was reached.
        CharacterDamage.death_counter = 0;
    }

    #endregion

    //Next Level mode

    #region Move To Next

    public void Next_LevelMode()
    {
        // Advances level mode by one step: it refills health, raises and possibly saves the level,
        // loads the new enemy total and timer, resumes time and shows the briefing.
        Host_bomb_bk.SetActive(false);

        // Only raises health; a value above 100 is kept.
        if (FPSPlayer.curr_health < 100)
        {
            FPSPlayer.curr_health = 100;
        }

        // The PlayerPrefs key "levelBuilding" holds the highest level reached, and GetInt gives 0
        // when the key is absent. Example: level 5 with 5 stored becomes 6 and 6 is saved; level 3
        // with 5 stored becomes 4 and 5 stays stored.
        if (LevelModeBuilding.level >= PlayerPrefs.GetInt("levelBuilding"))
        {
            LevelModeBuilding.level++;
            PlayerPrefs.SetInt("levelBuilding", LevelModeBuilding.level);
            PlayerPrefs.Save();
        }
        else
        {
            LevelModeBuilding.level++;
        }

        // The cleared check in Update compares this count with the new total, and the level-mode
        // cleared branch does not reset it, so it has to start from 0 here.
        CharacterDamage.death_counter = 0;
        // There is no block for level 1 because the level has just been raised; if it is still
        // below 2, no block runs and the previous totals stay.
        if (LevelModeBuilding.level >= 2)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 3;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (LevelModeBuilding.level >= 3)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 4;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (LevelModeBuilding.level >= 4)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 5;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (LevelModeBuilding.level >= 5)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 6;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (LevelModeBuilding.level >= 6)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 7;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (LevelModeBuilding.level >= 7)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 8;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (LevelModeBuilding.level >= 8)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 6;
        }
        if (LevelModeBuilding.level >= 10)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 10;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (LevelModeBuilding.level >= 11)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (LevelModeBuilding.level >= 12)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 7;
        }
        if (LevelModeBuilding.level >= 13)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 12;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (LevelModeBuilding.level >= 14)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 13;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (LevelModeBuilding.level >= 15)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 15;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        // As in the restart cascade, the thresholds skip 9, and this last block gives level 9 nine
        // enemies and 5 minutes.
        if (LevelModeBuilding.level == 9)
        {
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }

        // Time resumes before the briefing's Invoke below; with the scale still at 0, the 7-second
        // delay would not advance.
        Time.timeScale = 1;
        Dialog_Cleared.SetActive(false);
        desc_text.SetActive(true);
        // Requires an Animator with a "desc" trigger on the briefing object.
        desc_text.gameObject.GetComponent<Animator>().SetTrigger("desc");
        // Uses the total just set, so the briefing matches the new level: level 4 reads "Kill 5
        // Enemy".
        des_text.text = "Kill " + SpawnerList.total_bombs + " Enemy";
        // calltoext hides the briefing after 7 seconds of game time; a pause in between stretches
        // that.
        Invoke("calltoext", 7.0f);
    }

    //Next  Zombie

    public void Next_Zombies()
    {
        // Zombie-mode counterpart of Next_LevelMode, keyed on ZombieSelectionBuilding.level and
        // the "ZombieBuilding" preference, and writing the zombie spawner's statics.
        Host_bomb_bk.SetActive(false);

        if (FPSPlayer.curr_health < 100)
        {
            FPSPlayer.curr_health = 100;
        }

        // Same highest-level rule as in Next_LevelMode: the saved value moves only when the level
        // being left is at or above it.
        if (ZombieSelectionBuilding.level >= PlayerPrefs.GetInt("ZombieBuilding"))
        {
            ZombieSelectionBuilding.level++;
            PlayerPrefs.SetInt("ZombieBuilding", ZombieSelectionBuilding.level);
            PlayerPrefs.Save();
        }
        else
        {
            ZombieSelectionBuilding.level++;
        }
        CharacterDamage.death_counter = 0;

        if (ZombieSelectionBuilding.level >= 2)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 3;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (ZombieSelectionBuilding.level >= 3)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 4;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (ZombieSelectionBuilding.level >= 4)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 5;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (ZombieSelectionBuilding.level >= 5)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 6;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (ZombieSelectionBuilding.level >= 6)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 7;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (ZombieSelectionBuilding.level >= 7)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 8;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (ZombieSelectionBuilding.level >= 8)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 6;
        }
        if (ZombieSelectionBuilding.level >= 10)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 10;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (ZombieSelectionBuilding.level >= 11)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (ZombieSelectionBuilding.level >= 12)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 7;
        }
        if (ZombieSelectionBuilding.level >= 13)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 12;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (ZombieSelectionBuilding.level >= 14)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 13;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (ZombieSelectionBuilding.level >= 15)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 15;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (ZombieSelectionBuilding.level == 9)
        {
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }

        Time.timeScale = 1;
        Dialog_Cleared.SetActive(false);
        desc_text.SetActive(true);
        desc_text.gameObject.GetComponent<Animator>().SetTrigger("desc");
        // Reads SpawnCount, which the cascade set equal to total_bombs; level 6 gives "Kill 7
        // Zombies".
        des_text.text = "Kill " + InsantiateAiZombies.SpawnCount + " Zombies";
        Invoke("calltoext", 7.0f);
    }

    /// <summary>
    /// Hostage counterpart: shows the background panel, raises and possibly saves
    /// HostageSelectionBuilding.level under "HostageBuilding", then loads the hostage count, enemy
    /// count and timer for the new level.
    /// </summary>
    public void Next_Hosatge()
    {
        Host_bomb_bk.SetActive(true);

        if (FPSPlayer.curr_health < 100)
        {
            FPSPlayer.curr_health = 100;
        }

        if (HostageSelectionBuilding.level >= PlayerPrefs.GetInt("HostageBuilding"))
        {
            HostageSelectionBuilding.level++;
            PlayerPrefs.SetInt("HostageBuilding", HostageSelectionBuilding.level);
            PlayerPrefs.Save();
        }
        else
        {
            HostageSelectionBuilding.level++;
        }
        // This resets the bomb counter; the hostage counter is set to 0 by the hostage cleared
        // branch of Update instead.
        NewBombTrigger.bomb_Counter = 0;
        CharacterDamage.death_counter = 0;
        // Example: moving from level 2 to 3 runs the blocks for 2 and 3 and ends with 2 hostages,
        // 4 enemies and 3 minutes.
        if (HostageSelectionBuilding.level >= 2)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 1;
            SpawnerList.total_bombs = SpawnerList.amountThings = 3;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (HostageSelectionBuilding.level >= 3)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 2;
            SpawnerList.total_bombs = SpawnerList.amountThings = 4;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (HostageSelectionBuilding.level >= 4)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 2;
            SpawnerList.total_bombs = SpawnerList.amountThings = 5;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (HostageSelectionBuilding.level >= 5)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 3;
            SpawnerList.total_bombs = SpawnerList.amountThings = 6;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (HostageSelectionBuilding.level >= 6)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 3;
            SpawnerList.total_bombs = SpawnerList.amountThings = 7;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (HostageSelectionBuilding.level >= 7)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 8;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (HostageSelectionBuilding.level >= 8)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 6;
        }
        if (HostageSelectionBuilding.level >= 10)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 10;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (HostageSelectionBuilding.level >= 11)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (HostageSelectionBuilding.level >= 12)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 7;
        }
        if (HostageSelectionBuilding.level >= 13)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 12;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (HostageSelectionBuilding.level >= 14)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 13;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (HostageSelectionBuilding.level >= 15)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 12;
            SpawnerList.total_bombs = SpawnerList.amountThings = 15;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (HostageSelectionBuilding.level == 9)
        {
            HostageInsantiate.total_bombs = HostageInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }

        Time.timeScale = 1;
        Dialog_Cleared.SetActive(false);
        desc_text.SetActive(true);
        desc_text.gameObject.GetComponent<Animator>().SetTrigger("desc");
        // Example at level 5: "Kill 6 Enemy and take rescue of  3 Hostage", with the double space
        // kept from the literal.
        des_text.text = "Kill " + SpawnerList.total_bombs + " Enemy and take rescue of  " +
                        HostageInsantiate.SpawnCount + " Hostage";
        Invoke("calltoext", 7.0f);
    }

    /// <summary>
    /// Target of the delayed Invoke in every Next_ handler; it hides the briefing object.
    /// </summary>
    private void calltoext()
    {
        desc_text.SetActive(false);
    }

    /// <summary>
    /// Bomb-disposal counterpart, keyed on BombSelectionBuilding.level and the "bombbuilding"
    /// preference, with bomb counts from the same table as Restrat_Defuse.
    /// </summary>
    public void Next_Bomb()
    {
        Host_bomb_bk.SetActive(true);

        if (FPSPlayer.curr_health < 100)
        {
            FPSPlayer.curr_health = 100;
        }

        if (BombSelectionBuilding.level >= PlayerPrefs.GetInt("bombbuilding"))
        {
            BombSelectionBuilding.level++;
            PlayerPrefs.SetInt("bombbuilding", BombSelectionBuilding.level);
            PlayerPrefs.Save();
        }
        else
        {
            BombSelectionBuilding.level++;
        }
        // Both counters start at 0, so the bomb cleared check in Update starts over; that check
        // needs kills at or above the enemy total and defusals equal to the bomb total.
        NewBombTrigger.bomb_Counter = 0;
        CharacterDamage.death_counter = 0;
        if (BombSelectionBuilding.level >= 2)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 1;
            SpawnerList.total_bombs = SpawnerList.amountThings = 3;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (BombSelectionBuilding.level >= 3)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
            SpawnerList.total_bombs = SpawnerList.amountThings = 4;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (BombSelectionBuilding.level >= 4)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 2;
            SpawnerList.total_bombs = SpawnerList.amountThings = 5;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (BombSelectionBuilding.level >= 5)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
            SpawnerList.total_bombs = SpawnerList.amountThings = 6;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (BombSelectionBuilding.level >= 6)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 3;
            SpawnerList.total_bombs = SpawnerList.amountThings = 7;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (BombSelectionBuilding.level >= 7)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 8;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        if (BombSelectionBuilding.level >= 8)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 6;
        }
        if (BombSelectionBuilding.level >= 10)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 10;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (BombSelectionBuilding.level >= 11)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 8;
        }
        if (BombSelectionBuilding.level >= 12)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 4;
            SpawnerList.total_bombs = SpawnerList.amountThings = 11;
            DisplayTimer.another_timing = DisplayTimer.minutes = 7;
        }
        if (BombSelectionBuilding.level >= 13)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 12;
            DisplayTimer.another_timing = DisplayTimer.minutes = 3;
        }
        if (BombSelectionBuilding.level >= 14)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 13;
            DisplayTimer.another_timing = DisplayTimer.minutes = 2;
        }
        if (BombSelectionBuilding.level >= 15)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 12;
            SpawnerList.total_bombs = SpawnerList.amountThings = 15;
            DisplayTimer.another_timing = DisplayTimer.minutes = 4;
        }
        if (BombSelectionBuilding.level == 9)
        {
            bombsInsantiate.total_bombs = bombsInsantiate.SpawnCount = 5;
            SpawnerList.total_bombs = SpawnerList.amountThings = 9;
            DisplayTimer.another_timing = DisplayTimer.minutes = 5;
        }
        // The order differs from the other Next_ handlers, but both steps finish before the Invoke
        // below, so the briefing delay runs in unfrozen time.
        Dialog_Cleared.SetActive(false);
        Time.timeScale = 1;
        desc_text.SetActive(true);
        desc_text.gameObject.GetComponent<Animator>().SetTrigger("desc");
        // Example at level 8: "Kill 9 Enemy and defuse 4 bombs".
        des_text.text = "Kill " + SpawnerList.total_bombs + " Enemy and defuse " + bombsInsantiate.SpawnCount +
                        " bombs";
        Invoke("calltoext", 7.0f);
    }

    #endregion

    #region Menu

    //Menubuttonpress

    public void Menu()
    {
        // Loads the scene at build index 1 through the older Application.LoadLevel API;
        // Time.timeScale is global and carries over to the loaded scene.
        Application.LoadLevel(1);
    }

    #endregion

    /// <summary>
    /// Awake runs before Start and before the first Update, so the spawner choice made here is in
    /// place before any frame.
    /// </summary>
    private void Awake()
    {
        // Zombies mode turns the SpawnerList spawner off, and every other mode turns it on.
        if (MissionSelectAssult.iszombies)
        {
            INSATIATEAIS.enabled = false;
            // Copies the zombie spawn count into total_bombs, which Update then uses as the kill
            // target for this mode.
            InsantiateAiZombies.total_bombs = InsantiateAiZombies.SpawnCount;
            // This first label uses MissionObjective.tota_zombies, but from the first frame on
            // Update rewrites it with InsantiateAiZombies.total_bombs.
            death_text.text = CharacterDamage.death_counter + "/" + MissionObjective.tota_zombies;
        }
        else
        {
            INSATIATEAIS.enabled = true;

            death_text.text = CharacterDamage.death_counter + "/" + SpawnerList.total_bombs;
        }
    }

    /// <summary>
    /// Keeps running while Time.timeScale is 0, so all the checks below go on behind the open
    /// dialogs. The game-over check comes before the mode blocks, and each block is a separate if,
    /// so several can act in one frame.
    /// </summary>
    private void Update()
    {
        // GetKey is true on every frame the key is held, so the pause is applied again on each of
        // those frames; unlike Pause_button, this path requests no ad.
        if (Input.GetKey(KeyCode.Escape))
        {
            Time.timeScale = 0;
            Pause_dialog.SetActive(true);
        }
        // Reads the coin balance from PlayerPrefs every frame; GetInt gives 0 when "coins" was
        // never set.
        coinz.text = PlayerPrefs.GetInt("coins").ToString();
        // Shows kills over target; in zombies mode the target is the zombie total and otherwise
        // the SpawnerList enemy total, for example "3/5".
        if (MissionSelectAssult.iszombies)
        {
            death_text.text = CharacterDamage.death_counter + "/" + InsantiateAiZombies.total_bombs;
        }
        else
        {
            death_text.text = CharacterDamage.death_counter + "/" + SpawnerList.total_bombs;
        }

        // Stays true until a Restrat_ handler clears it, so until then the texts are rewritten,
        // time is frozen and the dialog is shown on every frame.
        if (DisplayTimer.isGameOver)
        {
            killed_enemy.text = "Killed: " + CharacterDamage.death_counter;
            overall_timing.text = "Timing:" + DisplayTimer.timing + " Minutes";
            Time.timeScale = 0;
            Dialog_Over.SetActive(true);

            // Each true mode flag shows its own restart button and hides the other three; if
            // several flags were true, the last true block's choice would stand.
            if (MissionSelectAssult.isbombsDisposal)
            {
                restart_bomb.SetActive(true);
                restart_hostage.SetActive(false);
                restart_levelMode.SetActive(false);
                restart_ZombiesMode.SetActive(false);
            }
            if (MissionSelectAssult.isHosatge)
            {
                restart_bomb.SetActive(false);
                restart_hostage.SetActive(true);
                restart_levelMode.SetActive(false);
                restart_ZombiesMode.SetActive(false);
            }
            if (MissionSelectAssult.isLevelMode)
            {
                restart_bomb.SetActive(false);
                restart_hostage.SetActive(false);
                restart_levelMode.SetActive(true);
                restart_ZombiesMode.SetActive(false);
            }
            if (MissionSelectAssult.iszombies)
            {
                restart_bomb.SetActive(false);
                restart_hostage.SetActive(false);
                restart_levelMode.SetActive(false);
                restart_ZombiesMode.SetActive(true);
            }
            // isEndAdCalled is shared by the game-over path and all four cleared paths, so at most
            // one of them requests an ad while this component lives. Pausing uses its own flag,
            // isPauseAdCalled.
            if (!isEndAdCalled)
            {
                GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
                isEndAdCalled = true;
            }
        }
        // Bomb-disposal mode: every frame it shows this mode's Next button and bomb counter,
        // enables the bomb spawner and disables the others.
        if (MissionSelectAssult.isbombsDisposal)
        {
            insazombies.enabled = false;
            Level_no.text = "LEVEL " + BombSelectionBuilding.level;
            Next_hostage.SetActive(false);
            Next_bomb.SetActive(true);
            Next_levelMode.SetActive(false);
            Next_ZombiesMode.SetActive(false);
            // Example: "1/2" for one bomb defused out of two.
            bumbs_counter.text = NewBombTrigger.bomb_Counter + "/" + bombsInsantiate.total_bombs;
            both_image_bomb_hostage.GetComponent<Image>().sprite = bomb_image;
            // These calls switch the instance components on and off; the check below reads the
            // static totals instead.
            bombsinstiate.enabled = true;
            hosatgaeins.enabled = false;
            // Example: with 4 enemies and 2 bombs, the round clears once at least 4 kills and
            // exactly 2 defusals are counted; the kill side uses >=, but the bomb side needs
            // equality.
            if (SpawnerList.total_bombs <= CharacterDamage.death_counter &&
                bombsInsantiate.total_bombs == NewBombTrigger.bomb_Counter)
            {
                killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
                overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";
                // Both counters go back to 0 right after the texts are written, so for any nonzero
                // totals the condition fails on later frames and Dialog_Cleared simply stays open
                // until Next_Bomb hides it.
                CharacterDamage.death_counter = 0;
                Dialog_Cleared.SetActive(true);
                NewBombTrigger.bomb_Counter = 0;
                Time.timeScale = 0;
                if (!isEndAdCalled)
                {
                    GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
                    isEndAdCalled = true;
                }
            }
        }
        // Hostage mode: same layout as the bomb block, with the hostage sprite and counter and the
        // hostage spawner enabled.
        if (MissionSelectAssult.isHosatge)
        {
            Level_no.text = "LEVEL " + HostageSelectionBuilding.level;
            Next_hostage.SetActive(true);
            Next_bomb.SetActive(false);
            Next_levelMode.SetActive(false);
            Next_ZombiesMode.SetActive(false);
            insazombies.enabled = false;
            bumbs_counter.text = NewRescueHostage.hostage_counter + "/" +
                                 HostageInsantiate.total_bombs;
            both_image_bomb_hostage.GetComponent<Image>().sprite = hostage_image;
            hosatgaeins.enabled = true;
            bombsinstiate.enabled = false;
            // Example: with 5 enemies and 2 hostages, the round clears once kills reach at least 5
            // and exactly 2 hostages are rescued.
            if (SpawnerList.total_bombs <= CharacterDamage.death_counter &&
                HostageInsantiate.total_bombs == NewRescueHostage.hostage_counter)
            {
                killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
                overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";

                Dialog_Cleared.SetActive(true);
                Time.timeScale = 0;
                // Only the hostage counter is reset here; the kill count is left for Next_Hosatge
                // or a restart to clear.
                NewRescueHostage.hostage_counter = 0;
                if (!isEndAdCalled)
                {
                    GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
                    isEndAdCalled = true;
                }
            }
        }
        // Level mode has no objective besides kills, so the objective counter is emptied and its
        // image is hidden.
        if (MissionSelectAssult.isLevelMode)
        {
            Level_no.text = "LEVEL " + LevelModeBuilding.level;
            Next_hostage.SetActive(false);
            Next_bomb.SetActive(false);
            Next_levelMode.SetActive(true);
            Next_ZombiesMode.SetActive(false);
            bumbs_counter.text = string.Empty;
            both_image_bomb_hostage.GetComponent<Image>().enabled = false;
            hosatgaeins.enabled = false;
            bombsinstiate.enabled = false;
            insazombies.enabled = false;
            // Nothing here resets the kill count, so while kills stay at or above the total, the
            // dialog and the frozen time are applied again every frame until a handler resets the
            // count.
            if (SpawnerList.total_bombs <= CharacterDamage.death_counter)
            {
                killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
                overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";
                Dialog_Cleared.SetActive(true);
                Time.timeScale = 0;
                if (!isEndAdCalled)
                {
                    GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
                    isEndAdCalled = true;
                }
            }
        }
        // Zombies mode: enables the zombie spawner instance; Awake has already turned off the
        // SpawnerList spawner for this mode.
        if (MissionSelectAssult.iszombies)
        {
            insazombies.enabled = true;
            Level_no.text = "LEVEL " + ZombieSelectionBuilding.level;
            Next_hostage.SetActive(false);
            Next_bomb.SetActive(false);
            Next_levelMode.SetActive(false);
            Next_ZombiesMode.SetActive(true);
            bumbs_counter.text = string.Empty;
            both_image_bomb_hostage.GetComponent<Image>().enabled = false;
            hosatgaeins.enabled = false;
            bombsinstiate.enabled = false;
            // The target is InsantiateAiZombies.total_bombs, which Awake copied from SpawnCount
            // and which the Next_ and Restrat_ handlers set; with 6 zombies, the round clears at
            // the sixth kill.
            if (InsantiateAiZombies.total_bombs <= CharacterDamage.death_counter)
            {
                killed_enemy2.text = "Killed: " + CharacterDamage.death_counter;
                overall_timing2.text = "Timing:" + DisplayTimer.timing + " Minutes";
                Dialog_Cleared.SetActive(true);
                Time.timeScale = 0;
                if (!isEndAdCalled)
                {
                    GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
                    isEndAdCalled = true;
                }
            }
        }
        // Example: on the first frame at kill 0, "WAVE 1" shows and the flag is set; at kill 4,
        // "WAVE 2" shows and the flag is cleared; when the count returns to 0 for a new level,
        // "WAVE 1" shows again.
        if (CharacterDamage.death_counter == 0 && !isWavesBool)
        {
            wave_text.gameObject.SetActive(true);
            wave_text.text = "WAVE 1";
            wave_text.gameObject.GetComponent<Animator>().SetTrigger("waves");
            isWavesBool = true;
        }
        // While the banner is active, each frame queues another TextFlae call 12 scaled seconds
        // ahead; the earliest call hides the banner about 12 seconds after it appeared, which
        // stops the queuing.
        if (wave_text.gameObject.activeSelf)
        {
            Invoke("TextFlae", 12.0f);
        }
        // Fires on exactly 4 kills, whatever the round's total is.
        if (CharacterDamage.death_counter == 4 && isWavesBool)
        {
            wave_text.gameObject.SetActive(true);
            wave_text.gameObject.GetComponent<Animator>().SetTrigger("waves");
            wave_text.text = "WAVE 2";
            isWavesBool = false;
        }
    }

    /// <summary>
    /// Target of the Invoke in Update; it deactivates the wave banner.
    /// </summary>
    private void TextFlae()
    {
        wave_text.gameObject.SetActive(false);
    }
}
