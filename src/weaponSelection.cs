/*
 * Drives a weapon-shop screen as a carousel: Start shows the first weapon, then Next and Back step
 * an index through the weapon models and update the name text, four stat bars and either the buy
 * button or the equipped badge. Ownership and the coin balance live in PlayerPrefs. BuyWeapon
 * writes them, and Next and Back read them back, so the key names and stored values in these
 * methods must stay in step. Other handlers open and close the coin store and the not-enough-coins
 * notice, load other scenes and ask the scene's "AddCall" object for rewards or ads.
 */
using UnityEngine;
using GUIAnimator;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class weaponSelection : MonoBehaviour
{
    /// <summary>
    /// Shows the PlayerPrefs "coins" balance; Start fills it and BuyWeapon refreshes it after every
    /// attempt.
    /// </summary>
    public Text currnt_coins;
    /// <summary>
    /// Set in Start from the "Main Camera" object, so Play_clip only works after Start has run in a
    /// scene that has that camera.
    /// </summary>
    AudioSource audio_source;
    public AudioClip audioclip;
    public AudioSource musicBk;


    /// <summary>
    /// Prices indexed by weapon id. BuyWeapon and the carousel read only indices 1 to 7, so the
    /// array needs at least eight entries.
    /// </summary>
    public int[] NeedScore;
    public Text scoreNeedTxt;
    /// <summary>
    /// Hidden while the store or the not-enough-coins notice is up, and shown again when either
    /// closes.
    /// </summary>
    public GameObject WeaponPaneel;
    //========= USING ANIMATOR
    public GUIAnim Buy_need_btn;
    /// <summary>
    /// Played in when the weapon on show is owned or free, and played out whenever the buy button
    /// is played in.
    /// </summary>
    public GUIAnim Equiped_weapon;
    /// <summary>
    /// Each entry is played in once in Start.
    /// </summary>
    public GAui[] bottm_buttons_Anim;
    public GAui StorePannel_Anim;
    /// <summary>
    /// Played in by BuyWeapon when coins fall short; OK_btn and OpenDialogReward play it out.
    /// </summary>
    public GAui NotEnough_COINS_Paneel;
    public GAui title_weapon_Anim;
    /// <summary>
    /// Indexed by weapon id. Next and Back show only the entry at the current id and hide the rest
    /// of the first total_weapons entries.
    /// </summary>
    public GameObject[] weapons_objects;
    public Text Weapons_names;
    public Image DamageBar;
    public Image FirerateBar;
    public Image RangeBar;
    public Image ForceBar;
    //============== PASSIVE VALUES
    public int total_weapons;
    /// <summary>
    /// Index of the weapon on show. It selects the model, the name, the stats, the price and the
    /// branch BuyWeapon takes.
    /// </summary>
    int weapons_id;
    /// <summary>
    /// Set to true by BuyWeapon on purchase. The carousel decides ownership from the PlayerPrefs
    /// strings, not from these fields.
    /// </summary>
    public bool IsMp5;
    public bool IsAk47;
    public bool IsM4;
    public bool Isshotgun;
    public bool IsSniper;
    public bool IsKatana;
    public bool IsBow;

    /// <summary>
    /// Each reward method looks up a scene object named "AddCall" on every call and forwards to its
    /// reward method, so that object with that component must exist when the button is pressed.
    /// </summary>
    public void coins_500_rewards()
    {
        GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().reward_500();

    }

    public void coins_1000_rewards()
    {
        GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().reward_1000();

    }

    public void coins_1500_rewards()
    {
        GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().reward_1500();

    }


    /// <summary>
    /// Plays the assigned clip on the camera's audio source only when the "Sound" preference is
    /// exactly 1.
    /// </summary>
    public void Play_clip()
    {

        // GetInt returns 0 for a missing key, so sound stays off until the preference has been
        // saved as 1.
        if (PlayerPrefs.GetInt("Sound") == 1)
        {

            audio_source.clip = audioclip;
            audio_source.Play();

        }

    }

    /// <summary>
    /// Restores the weapon panel and plays the store out before leaving for the menu scene.
    /// </summary>
    public void GOTo_MENU()
    {
        WeaponPaneel.SetActive(true);
        GUIAnimSystem.Instance.PlayOutAnims(StorePannel_Anim.transform, true);
        // The scene switch lands on a later frame, so the ad call below still reaches the current
        // "AddCall" object.
        SceneManager.LoadScene("Game menu");
        GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();

    }

    /// <summary>
    /// Loads the "selection" scene and then asks "AddCall" for an ad, in the same order as
    /// GOTo_MENU.
    /// </summary>
    public void Lets_play()
    {
        SceneManager.LoadScene("selection");
        GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();
    }

    /// <summary>
    /// Swaps the not-enough-coins notice for the coin store and hides the weapon panel while the
    /// store is up.
    /// </summary>
    public void OpenDialogReward()
    {
        GUIAnimSystem.Instance.PlayOutAnims(NotEnough_COINS_Paneel.transform, true);

        WeaponPaneel.SetActive(false);
        GUIAnimSystem.Instance.PlayInAnims(StorePannel_Anim.transform, true);
    }

    /// <summary>
    /// Undoes OpenDialogReward: the weapon panel comes back and the store plays out.
    /// </summary>
    public void CloseDialogReward()
    {
        WeaponPaneel.SetActive(true);
       
        GUIAnimSystem.Instance.PlayOutAnims(StorePannel_Anim.transform, true);
    }


    /// <summary>
    /// Sets up the screen on the first weapon, which is free: the balance, the equipped badge, the
    /// music state, the bottom buttons, the title, the M1911 name and stats, and its model.
    /// </summary>
    void Start()
    {
        currnt_coins.text = PlayerPrefs.GetInt("coins").ToString();
        GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
        GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
        // Caches the camera's AudioSource for Play_clip.
        audio_source = GameObject.Find("Main Camera").GetComponent<AudioSource>();

        // A missing "Music" key reads as 0, so music stays stopped until the preference is saved
        // with any other value.
        if (PlayerPrefs.GetInt("Music") == 0)
        {
            musicBk.Stop();
        }
        else
        {
            musicBk.Play();
        }


        // Plays every bottom button in, however many are assigned.
        for (int i = 0; i < bottm_buttons_Anim.Length; i++)
        {
            GUIAnimSystem.Instance.PlayInAnims(bottm_buttons_Anim[i].transform, true);
        }
        GUIAnimSystem.Instance.PlayInAnims(title_weapon_Anim.transform, true);

        WeaponPaneel.SetActive(true);
        // Always starts at id 0, so reopening the screen shows the first weapon whatever was shown
        // before.
        weapons_id = 0;
        Weapons_names.text = "M1911";
        if (weapons_id == 0)
        {
            // Id 0 has no price and no BuyWeapon branch, so the buy button stays hidden for it.
            GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
            // Fills the bars as 75/500 = 0.15 damage, 200/600 ≈ 0.33 force, 100/1000 = 0.1 range
            // and 0.097 fire rate.
            weaponSpecs(75, 200, 100, 0.097f);
        }
        // Only this model is activated here, so the others are expected to start inactive.
        weapons_objects[weapons_id].SetActive(true);



    }

    /// <summary>
    /// Closes the not-enough-coins notice and brings back the weapon panel that BuyWeapon hid.
    /// </summary>
    public void OK_btn()
    {
        GUIAnimSystem.Instance.PlayOutAnims(NotEnough_COINS_Paneel.transform, true);

        WeaponPaneel.SetActive(true);
    }


    /// <summary>
    /// Charges the price for the weapon on show, stores its unlock flag and shows the balance left.
    /// If coins fall short, it opens the not-enough-coins notice instead.
    /// </summary>
    public void BuyWeapon()
    {

        // Ids 1 to 7 have one branch each with the same steps. Any other id matches no branch, and
        // only the balance text is refreshed.
        if (weapons_id == 1)
        {

            // The price may equal the balance. For example, with 1000 coins and a price of 1000
            // the purchase goes through and leaves 0.
            if (NeedScore[1] <= PlayerPrefs.GetInt("coins"))
            {
                // Deducts from the stored balance. With 1200 coins and NeedScore[1] = 1000, the
                // stored value becomes 200.
                PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - NeedScore[1]);

                // The balance is saved before the ownership flag, and both are saved again
                // together below.
                PlayerPrefs.Save();
                // Swaps the buy button for the equipped badge so the screen shows the new
                // ownership without moving the carousel.
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
                IsMp5 = true;
                // Next and Back compare against exactly "true" under this key, so the string
                // written here must match the one they test.
                PlayerPrefs.SetString("IsMp5", "true");
                PlayerPrefs.Save();
                print("MP5 got it");

            }
            else
            {
                // Shows the notice and hides the weapon panel. OK_btn or OpenDialogReward must be
                // used to bring the panel back.
                GUIAnimSystem.Instance.PlayInAnims(NotEnough_COINS_Paneel.transform, true);
                WeaponPaneel.SetActive(false);
            }

        }
        else if (weapons_id == 2)
        {
            if (NeedScore[2] <= PlayerPrefs.GetInt("coins"))
            {
                PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - NeedScore[2]);
                PlayerPrefs.Save();
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
                IsM4 = true;
                PlayerPrefs.SetString("IsM4", "true");
                PlayerPrefs.Save();
            }
            else
            {
                GUIAnimSystem.Instance.PlayInAnims(NotEnough_COINS_Paneel.transform, true);
                WeaponPaneel.SetActive(false);
            }
        }

        else if (weapons_id == 3)
        {
            if (NeedScore[3] <= PlayerPrefs.GetInt("coins"))
            {
                PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - NeedScore[3]);
                PlayerPrefs.Save();
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
                IsAk47 = true;
                PlayerPrefs.SetString("IsAk47", "true");
                PlayerPrefs.Save();

            }
            else
            {
                GUIAnimSystem.Instance.PlayInAnims(NotEnough_COINS_Paneel.transform, true);
                WeaponPaneel.SetActive(false);
            }
        }
        else if (weapons_id == 4)
        {
            if (NeedScore[4] <= PlayerPrefs.GetInt("coins"))
            {
                PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - NeedScore[4]);
                PlayerPrefs.Save();
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
                Isshotgun = true;
                // The shotgun stores "EQUIPED" where the others store "true", and Next and Back
                // test this key for "EQUIPED", so both sides change together.
                PlayerPrefs.SetString("Isshotgun", "EQUIPED");
                PlayerPrefs.Save();
                print("SHOT GUN");

            }
            else
            {
                GUIAnimSystem.Instance.PlayInAnims(NotEnough_COINS_Paneel.transform, true);
                WeaponPaneel.SetActive(false);
            }
        }
        else if (weapons_id == 5)
        {
            if (NeedScore[5] <= PlayerPrefs.GetInt("coins"))
            {
                PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - NeedScore[5]);
                PlayerPrefs.Save();
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
                IsSniper = true;
                PlayerPrefs.SetString("IsSniper", "true");
                PlayerPrefs.Save();

            }
            else
            {
                GUIAnimSystem.Instance.PlayInAnims(NotEnough_COINS_Paneel.transform, true);
                WeaponPaneel.SetActive(false);
            }
        }
        else if (weapons_id == 6)
        {
            if (NeedScore[6] <= PlayerPrefs.GetInt("coins"))
            {
                PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - NeedScore[6]);

                PlayerPrefs.Save();
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
                IsKatana = true;
                PlayerPrefs.SetString("IsKatana", "true");
                PlayerPrefs.Save();

            }
            else
            {
                GUIAnimSystem.Instance.PlayInAnims(NotEnough_COINS_Paneel.transform, true);
                WeaponPaneel.SetActive(false);
            }
        }
        else if (weapons_id == 7)
        {
            if (NeedScore[7] <= PlayerPrefs.GetInt("coins"))
            {
                PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - NeedScore[7]);

                PlayerPrefs.Save();
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
                IsBow = true;
                PlayerPrefs.SetString("IsBow", "true");
                PlayerPrefs.Save();

            }
            else
            {
                GUIAnimSystem.Instance.PlayInAnims(NotEnough_COINS_Paneel.transform, true);
                WeaponPaneel.SetActive(false);
            }
        }
        // Runs after every branch, including a failed purchase and ids with no branch, so the text
        // always matches the stored balance.
        currnt_coins.text = PlayerPrefs.GetInt("coins").ToString();

    }


    /// <summary>
    /// Moves the carousel one weapon forward, shows that model, and sets its name, stats and
    /// buy/equipped state.
    /// </summary>
    public void Next()
    {
        GUIAnimSystem.Instance.PlayInAnims(title_weapon_Anim.transform, true);

        weapons_id++;
        // Wraps to the first weapon once the index reaches total_weapons. If total_weapons is 9,
        // id 8 steps to 9 and becomes 0.
        if (weapons_id >= total_weapons)
        {
            weapons_id = 0;
        }

        // Walks the first total_weapons models so that exactly one, the current id, stays active.
        for (int i = 0; i < total_weapons; i++)
        {

            if (i == weapons_id)
            {
                weapons_objects[weapons_id].SetActive(true);
            }
            else
            {
                weapons_objects[i].SetActive(false);
            }

        }





        // Each id below repeats the same pattern. Owned or free weapons show the badge; unowned
        // ones show the price and the buy button. Then the name and stats are set.
        if (weapons_id == 0)
        {
            GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
            Weapons_names.text = "M1911";
            weaponSpecs(75, 200, 100, 0.097f);
            GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
        }
        else if (weapons_id == 1)
        {
            // A missing key returns an empty string, which does not equal "true", so a weapon
            // never bought shows as for sale.
            if (PlayerPrefs.GetString("IsMp5") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                // The price text is written only on the unowned path; for owned weapons the button
                // is played out and the old text stays on it.
                scoreNeedTxt.text = NeedScore[1].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "MP5";
            weaponSpecs(27, 250, 100, 0.097f);

        }
        else if (weapons_id == 2)
        {
            if (PlayerPrefs.GetString("IsM4") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[2].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "M4";
            weaponSpecs(35, 250, 100, 0.101f);

        }
        else if (weapons_id == 3)
        {
            if (PlayerPrefs.GetString("IsAk47") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[3].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "AK47";
            weaponSpecs(35, 250, 100, 0.101f);

        }
        else if (weapons_id == 4)
        {
            // Reads the shotgun's own stored value "EQUIPED", which BuyWeapon writes.
            if (PlayerPrefs.GetString("Isshotgun") == "EQUIPED")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[4].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "SHOT GUN";
            // A fire rate of 1 fills that bar completely, since the bar divides by 1.
            weaponSpecs(30, 300, 100, 1);
        }

        else if (weapons_id == 5)
        {
            if (PlayerPrefs.GetString("IsSniper") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[5].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "SNIPER";
            // Damage 500 and range 1000 reach the bar maxima, so both bars fill; force 250/600
            // fills about 0.42.
            weaponSpecs(500, 250, 1000, 0.700f);
        }
        else if (weapons_id == 6)
        {
            if (PlayerPrefs.GetString("IsKatana") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[6].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "KATANA";

            // Force 600 fills that bar, while range 2/1000 fills only 0.002.
            weaponSpecs(100, 600, 2, 0.750f);

        }
        else if (weapons_id == 7)
        {
            if (PlayerPrefs.GetString("IsBow") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[7].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "BOW";

            weaponSpecs(35, 200, 250, 0.400f);

        }
        else if (weapons_id == 8)
        {
            // Id 8 has no purchase check in this method and is shown as equipped, like id 0.
            GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
            GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            Weapons_names.text = "KNIFE";

            // A range of 1.65 fills 0.00165 of the range bar, so that bar looks nearly empty.
            weaponSpecs(35, 300, 1.65f, 0.550f);

        }

        // Logs the new index to the console after each step.
        print("weapon ID: " + weapons_id);

    }



    /// <summary>
    /// Mirrors Next with the index moving backward. The per-id blocks below repeat those in Next
    /// and must change together with them.
    /// </summary>
    public void Back()
    {
        GUIAnimSystem.Instance.PlayInAnims(title_weapon_Anim.transform, true);

        weapons_id--;
        // Below 0 wraps to the fixed id 8, not to total_weapons - 1, so going back from the first
        // weapon lands on id 8.
        if (weapons_id < 0)
        {
            weapons_id = 8;
        }

        // Uses the same activation loop as Next, so id 8 is shown only if it is below
        // total_weapons.
        for (int i = 0; i < total_weapons; i++)
        {
            if (i == weapons_id)
            {
                weapons_objects[weapons_id].SetActive(true);
            }
            else
            {
                weapons_objects[i].SetActive(false);
            }
        }


        // Id 0 plays the buy button out and the badge in, in that order, as Start does.
        if (weapons_id == 0)
        {
            GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
            GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            Weapons_names.text = "M1911";
            weaponSpecs(75, 200, 100, 0.097f);

        }
        else if (weapons_id == 1)
        {
            if (PlayerPrefs.GetString("IsMp5") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[1].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "MP5";
            weaponSpecs(27, 250, 100, 0.097f);

        }
        else if (weapons_id == 2)
        {
            if (PlayerPrefs.GetString("IsM4") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[2].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "M4";
            weaponSpecs(35, 250, 100, 0.101f);

        }
        else if (weapons_id == 3)
        {
            if (PlayerPrefs.GetString("IsAk47") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[3].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "AK47";
            weaponSpecs(35, 250, 100, 0.101f);

        }
        else if (weapons_id == 4)
        {
            // Uses the same "EQUIPED" test for the shotgun as Next.
            if (PlayerPrefs.GetString("Isshotgun") == "EQUIPED")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[4].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "SHOT GUN";
            weaponSpecs(30, 300, 100, 1);

        }

        else if (weapons_id == 5)
        {
            if (PlayerPrefs.GetString("IsSniper") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[5].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "SNIPER";
            weaponSpecs(500, 250, 1000, 0.700f);
        }
        else if (weapons_id == 6)
        {
            if (PlayerPrefs.GetString("IsKatana") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[6].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "KATANA";
            weaponSpecs(100, 600, 2, 0.750f);

        }
        else if (weapons_id == 7)
        {
            if (PlayerPrefs.GetString("IsBow") == "true")
            {
                GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            }
            else
            {
                scoreNeedTxt.text = NeedScore[7].ToString();
                GUIAnimSystem.Instance.PlayInAnims(Buy_need_btn.transform, true);
                GUIAnimSystem.Instance.PlayOutAnims(Equiped_weapon.transform, true);

            }
            Weapons_names.text = "BOW";
            weaponSpecs(35, 200, 250, 0.400f);

        }
        else if (weapons_id == 8)
        {
            GUIAnimSystem.Instance.PlayOutAnims(Buy_need_btn.transform, true);
            GUIAnimSystem.Instance.PlayInAnims(Equiped_weapon.transform, true);
            Weapons_names.text = "KNIFE";
            weaponSpecs(35, 300, 1.65f, 0.550f);

        }
        // Logs the index after stepping back.
        print("weapon ID: " + weapons_id);
    }



    /// <summary>
    /// Converts raw stats into fill fractions: damage over 500, fire rate over 1, range over 1000
    /// and force over 600. Passing a maximum gives a full bar.
    /// </summary>
    void weaponSpecs(float damage, float Force, float Range, float fireRate)
    {
        // With damage 75 the bar fills 75/500 = 0.15; the sniper's 500 fills it.
        DamageBar.fillAmount = damage / 500;
        // Fire rate is used as given, so values such as 0.097 fill just under a tenth of the bar.
        FirerateBar.fillAmount = fireRate / 1;
        // Range 100 fills 0.1 of this bar, and range 1000 fills it.
        RangeBar.fillAmount = Range / 1000;
        // Force is divided by 600, the katana's value, so 250 fills about 0.42 and 300 fills 0.5.
        ForceBar.fillAmount = Force / 600;
    }
    /// <summary>
    /// Empty, so all behaviour here comes from Start and the button handlers.
    /// </summary>
    void Update()
    {


    }
}
