/*
 * Runs the in-game menu. It switches between the menu and the settings dialogs, stores the
 * joystick choice as "joyS" set to "YES" or "NO", and shows the coin total every frame. Its
 * buttons load the "weaponPannel" scene, open links or quit, and each plays a click sound. Start
 * restores the joystick label, hides the settings dialog and sets Time.timeScale to 1, so the
 * scene runs at normal speed even if it was entered with time stopped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using GoogleMobileAds;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class GameMenu : MonoBehaviour {

    public Toggle togglebtn;
    public Text joystick_check_label;
    public GameObject General_dialog;
    public GameObject Control_dialog;
    public GameObject Graphics_dialog;
    public GameObject Game_Settings_Dialog;
    public GameObject Game_Menu;
    public Text coins_getter1;
    public static bool isSettingClicked;
    public AudioSource audio_source;
    public AudioClip audioclip;
    //Set Sound
    public void Play_clip() {
        audio_source.clip = audioclip;
        audio_source.Play();
    }
    //JoyStick settings 
    public void Joy_Settings() {
        // A toggle that is on means a static joystick. Each change is saved immediately.
        if (togglebtn.isOn) {
            joystick_check_label.text = "Static Joy_Stick";
            PlayerPrefs.SetString("joyS", "YES");
            PlayerPrefs.Save();
        }
        else {
            joystick_check_label.text = "Dynamic Joy_Stick";
            PlayerPrefs.SetString("joyS", "NO");
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Reactivates the General tab and hides the others, so reopening the settings always starts on
    /// General.
    /// </summary>
    public void Close_Settings_btn() {
        General_dialog.SetActive(true);
        Control_dialog.SetActive(false);
        Graphics_dialog.SetActive(false);
        Game_Menu.SetActive(true);
        Game_Settings_Dialog.SetActive(false);
    }

    public void Settings_btn() {
        Game_Settings_Dialog.SetActive(true);
        Game_Menu.SetActive(false);
    }

    // Start is called before the first frame update
    void Start() {

        // A missing key reads as an empty string, so the default label is the dynamic one. Only
        // the label is restored here; togglebtn keeps its own isOn.
        if (PlayerPrefs.GetString("joyS") == "YES") {
            joystick_check_label.text = "Static Joy_Stick";
        }
        else {
            joystick_check_label.text = "Dynamic Joy_Stick";
        }
        Game_Settings_Dialog.SetActive(false);
        Time.timeScale = 1;
        Game_Menu.SetActive(true);
        isSettingClicked = false;
    }

    // Update is called once per frame
    void Update() {
        // The text is rebuilt every frame, so coin changes saved elsewhere show up at once. A
        // missing "coins" key shows 0.
        coins_getter1.text = "coins :" + PlayerPrefs.GetInt("coins");
    }

    //Play  level
    public void Play() {
        // LoadScene completes on the next frame, so Play_clip after it still runs in this scene.
        SceneManager.LoadScene("weaponPannel");
        Play_clip();
    }

    public void BACKMENu() {
        Game_Menu.SetActive(true);
        Play_clip();
    }

    //For more games
    public void More() {
        Play_clip();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }
    public void Ploicy() {
        Play_clip();
        Application.OpenURL("http://studio-games.example/p/blog-page.html");
    }
    public void CATSIMULATOR() {
        Play_clip();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.kitten.cat.simulator");
    }

    //Exit 
    public void Exit() {
        Play_clip();
        // Application.Quit has no effect in the editor.
        Application.Quit();
    }

    public void rewared_video() {
    }
}
