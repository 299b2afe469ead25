/*
 * Runs the main menu's settings panel, swapping the menu animations with the panel and keeping the
 * music and sound toggles in step with the saved "Music" and "Sound" PlayerPrefs ints, where 1
 * means on. Start plays the menu in, loads each saved value into its toggle, shows the matching on
 * or off icon, starts or stops musicBk, and then hides the panel. The toggle handlers write each
 * change back and save at once. Play_clip reads the saved "Sound" value, so the click plays only
 * while sound is enabled.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.Advertisements;
using GoogleMobileAds;

public class ControlBackground : MonoBehaviour {
    public GUIAnimator.GUIAnim[] menuAnims;

    public GUIAnimator.GUIAnim setting_pannel_anim;
    private AudioSource audio_source;
    public AudioClip audioclip;
    public AudioSource musicBk;

    public Toggle musicOnTogglebtn;
    public GameObject MusicOn;
    public GameObject MusicOff;

    public Toggle SoundOnTogglebtn;
    public GameObject SoundOn;
    public GameObject SoundOff;
    bool music;


    /// <summary>
    /// Undoes OpenSettings by playing the panel out and each menu animation back in, then calls a
    /// method on the component of the object named "AddCall". If no such object exists, Find
    /// returns null and the GetComponent call throws.
    /// </summary>
    public void closeSettings() {
        PlayerPrefs.Save();
        GUIAnimator.GUIAnimSystem.Instance.PlayOutAnims(setting_pannel_anim.transform, true);
        for (int i = 0; i < menuAnims.Length; i++) {
            GUIAnimator.GUIAnimSystem.Instance.PlayInAnims(menuAnims[i].transform, true);
        }
        GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().UnityAdmobChartboost();

    }

    public void OpenSettings() {
        for (int i = 0; i < menuAnims.Length; i++) {
            GUIAnimator.GUIAnimSystem.Instance.PlayOutAnims(menuAnims[i].transform, true);
        }
        GUIAnimator.GUIAnimSystem.Instance.PlayInAnims(setting_pannel_anim.transform, true);
    }

    /// <summary>
    /// Plays only when the saved "Sound" value is exactly 1. A missing key reads as 0, so no click
    /// plays until sound has been switched on once, even if the toggle starts on.
    /// </summary>
    public void Play_clip() {
        if (PlayerPrefs.GetInt("Sound") == 1) {
            audio_source.clip = audioclip;
            audio_source.Play();
        }
        else {
            return;
        }
    }

    void Awake() {
    }

    void Start() {
        for (int i = 0; i < menuAnims.Length; i++) {
            GUIAnimator.GUIAnimSystem.Instance.PlayInAnims(menuAnims[i].transform, true);
        }
        // audio_source is set only here, so Play_clip before Start would use a null source. Below,
        // a saved choice sets each toggle; without one, the toggle's own isOn is the start state.
        // Writing the same isOn back raises no onValueChanged.
        audio_source = GameObject.Find("Main Camera").GetComponent<AudioSource>();

        //<==========================Music setting ============================>
        if (PlayerPrefs.HasKey("Music")) {
            musicOnTogglebtn.isOn = PlayerPrefs.GetInt("Music") == 1;
        }
        // For example, a saved Music of 0 sets isOn to false, so this branch is skipped: the music
        // stops and the off icon shows.
        if (musicOnTogglebtn.isOn) {
            musicBk.Play();
            MusicOn.SetActive(true);
            MusicOff.SetActive(false);
            musicOnTogglebtn.isOn = true;

        }
        else {
            musicBk.Stop();
            MusicOn.SetActive(false);
            MusicOff.SetActive(true);
            musicOnTogglebtn.isOn = false;
        }
        print("Music status: " + PlayerPrefs.GetInt("Music"));

        //<============================ Sound Setting ===============================>
        if (PlayerPrefs.HasKey("Sound")) {
            SoundOnTogglebtn.isOn = PlayerPrefs.GetInt("Sound") == 1;
        }
        if (SoundOnTogglebtn.isOn) {
            SoundOn.SetActive(true);
            SoundOff.SetActive(false);
            SoundOnTogglebtn.isOn = true;
        }
        else {
            SoundOn.SetActive(false);
            SoundOff.SetActive(true);
            SoundOnTogglebtn.isOn = false;
        }
        print("Sound status: " + PlayerPrefs.GetInt("Sound"));
        // The panel is played out last, so at launch only the menu is visible.
        GUIAnimator.GUIAnimSystem.Instance.PlayOutAnims(setting_pannel_anim.transform, true);
        GameObject.Find("AddCall").GetComponent<AdmobUnityCBAddCallMaster>().ChartboostUnityAdmob();
    }

    /// <summary>
    /// Reads isOn after the toggle has changed. Exactly one of the two ifs runs, because isOn does
    /// not change between them.
    /// </summary>
    public void MusicOn_toggle() {
        if (musicOnTogglebtn.isOn) {
            PlayerPrefs.SetInt("Music", 1);
            PlayerPrefs.Save();
            MusicOn.SetActive(true);
            MusicOff.SetActive(false);
            musicBk.Play();
        }
        if (!musicOnTogglebtn.isOn) {
            PlayerPrefs.SetInt("Music", 0);
            PlayerPrefs.Save();
            MusicOn.SetActive(false);
            MusicOff.SetActive(true);
            musicBk.Stop();
        }
        print("Music status: " + PlayerPrefs.GetInt("Music"));
    }
    /// <summary>
    /// Turning sound on saves 1 before Play_clip runs, so the click plays as feedback. Turning it
    /// off plays nothing.
    /// </summary>
    public void SoundOn_toggle() {
        if (SoundOnTogglebtn.isOn) {
            PlayerPrefs.SetInt("Sound", 1);
            PlayerPrefs.Save();
            SoundOn.SetActive(true);
            SoundOff.SetActive(false);
            Play_clip();

        }
        if (!SoundOnTogglebtn.isOn) {
            PlayerPrefs.SetInt("Sound", 0);
            PlayerPrefs.Save();
            SoundOn.SetActive(false);
            SoundOff.SetActive(true);
        }
        print("Sound status: " + PlayerPrefs.GetInt("Sound"));
    }
    // Update is called once per frame
    void Update() {
    }
}
