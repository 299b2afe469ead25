using UnityEngine;

public class HelpTutorial : MonoBehaviour
{
 public Transform[] waypoints;
	public GameObject player1;
    int currentWaypoint = 0;
    bool moving;
	public GameObject Help_dialog;
    public float m_speed = 1.0f;
    
    void Start()
    {
        // waypoints needs at least one entry.
        transform.position = waypoints[0].position;
		// Help shows and time stops unless NeverShow holds "HELP". Exit_btn or NverShow resume
		// time.
		if (PlayerPrefs.GetString("NeverShow") == "HELP")
        {
            Help_dialog.SetActive(false);
            Time.timeScale = 1;
        }
        else
        {
            Help_dialog.SetActive(true);
            Time.timeScale = 0;
        }    	
    }   
    
	public void next_btn()
	{
	}
	public void Exit_btn()
	{
		moving = false;
		Help_dialog.SetActive(false);
		Time.timeScale = 1;
	}
	/// <summary>
	/// Stores the opt-out for later runs and resumes time, but leaves Help_dialog active.
	/// </summary>
	public void NverShow()
	{
		PlayerPrefs.SetString("NeverShow","HELP");
		PlayerPrefs.Save();
		Time.timeScale = 1;
	}
	/// <summary>
	/// iTween's oncomplete of a move: the next A press may move again.
	/// </summary>
	void Done()
	{
		moving = false;
	}
	void Update()
	{
		// Each A press moves player1 one waypoint forward. moving blocks further presses until the
		// move completes.
		if ( !moving && currentWaypoint < waypoints.Length - 1 )
		{
			if (Input.GetKeyDown(KeyCode.A))
			{			
		currentWaypoint++;      
        moving = true;   
     	iTween.MoveTo(player1, iTween.Hash("position", waypoints[currentWaypoint], "speed", m_speed, "easetype", "linear", "oncompletetarget", gameObject, "oncomplete", "Done"));
		}
		}
	}
	
	
}
