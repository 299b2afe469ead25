using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Level select of one map's level mode or zombies. Start shows the overlays of the levels that the
/// saved key has not opened yet; an open level's button sets the level, the mode, its count and
/// minutes and loads the map's mission scene (lv_no). T is the screen itself, so each keeps its own
/// static level.
/// </summary>
public abstract class LevelSelection<T> : MonoBehaviour
{
	public int lv_no;
	public AudioSource audio_source;
	public AudioClip audioclip;
	public GameObject level_loading;
	public GameObject locked2, locked3, locked4, locked5, locked6, locked7, locked8;
	public GameObject locked9, locked10, locked11, locked12, locked13, locked14, locked15;
	public static int level;

	// Count and minutes of levels 1 to 15: level 1 as LevelModeJungle.L1, the others as the map's
	// controller sets them when the level is restarted.
	protected int[] counts = { 2, 3, 4, 5, 6, 7, 8, 9, 9, 10, 11, 11, 12, 13, 15 };
	protected float[] minutes = { 2, 2, 3, 4, 5, 5, 5, 6, 5, 8, 8, 7, 3, 2, 4 };

	// The PlayerPrefs key under which the map's controller saves this mode's progress on Next.
	protected abstract string key { get; }

	// Sets the mode's flag and the count that the mission scene's spawner reads.
	protected abstract void SetMode (int count);

	public void Play_clip ()
	{
		audio_source.clip = audioclip;
		audio_source.Play ();
	}

	void Start ()
	{
		Time.timeScale = 1;
		level_loading.SetActive (false);
		for (int n = 2; n <= 15; n++) {
			Overlay (n).SetActive (PlayerPrefs.GetInt (key) < n);
		}
	}

	GameObject Overlay (int n)
	{
		GameObject[] overlays = { locked2, locked3, locked4, locked5, locked6, locked7, locked8, locked9, locked10, locked11, locked12, locked13, locked14, locked15 };
		return overlays [n - 2];
	}

	public void L1 () { Play (1); }
	public void L2 () { Play (2); }
	public void L3 () { Play (3); }
	public void L4 () { Play (4); }
	public void L5 () { Play (5); }
	public void L6 () { Play (6); }
	public void L7 () { Play (7); }
	public void L8 () { Play (8); }
	public void L9 () { Play (9); }
	public void L10 () { Play (10); }
	public void L11 () { Play (11); }
	public void L12 () { Play (12); }
	public void L13 () { Play (13); }
	public void L14 () { Play (14); }
	public void L15 () { Play (15); }

	// Level 1 is always open; a locked level shows its overlay again and loads nothing.
	void Play (int n)
	{
		if (n > 1 && PlayerPrefs.GetInt (key) < n) {
			Overlay (n).SetActive (true);
			return;
		}
		Play_clip ();
		level = n;
		SetMode (counts [n - 1]);
		DisplayTimer.minutes = minutes [n - 1];
		level_loading.SetActive (true);
		SceneManager.LoadScene (lv_no);
	}
}
