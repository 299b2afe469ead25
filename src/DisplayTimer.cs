/*
 * Counts down a match clock kept in the static minutes and seconds, and sets isGameOver once the
 * clock reaches 0:00 or FPSPlayer.curr_health drops to 1 or below. Start clears the flag and
 * copies minutes into timing and another_timing, so minutes must be set before Start runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DisplayTimer : MonoBehaviour {
    public string parking_link;
    public string commando_link;
    public Text bull_lfty;
    public static float timing = 0;
    public static bool isGameOver;
    public Text timer;
    public static float another_timing;
    public Image health_bar;
    public static float minutes;
    public static float seconds;
    public static float player_health;

    int mode_changes;
    float miliseconds;
    public void Chaneiremode() {
        mode_changes++;
    }
    public void Parking() {
        Application.OpenURL(parking_link);
    }
    public void commando() {
        Application.OpenURL(commando_link);
    }
    // Start is called before the first frame update
    void Start() {
        mode_changes = 0;
        isGameOver = false;
        another_timing = minutes;
        timing = minutes;
        seconds = 0;
    }

    // Update is called once per frame
    void Update() {
        if ((minutes <= 0 && seconds <= 0) || (FPSPlayer.curr_health <= 1)) {
            isGameOver = true;
        }
        else {
            // miliseconds falls by 100 per real second, so one second is taken off per second of
            // play. At zero seconds, a minute is taken and seconds wraps to 59. For example, 2:00
            // shows 1:59 on the first frame, because miliseconds starts at 0.
            if (miliseconds <= 0) {
                if (seconds <= 0) {
                    minutes--;
                    seconds = 59;
                }
                else if (seconds >= 0) {
                    seconds--;
                }
                miliseconds = 100;
            }
            miliseconds -= Time.deltaTime * 100;
            //Show the timer
            timer.text = string.Format("{0}:{1:00}", minutes, seconds);
        }
    }
}
