/*
 * Runs the main environment menu through GUIAnimSystem. Each of the four handlers, Dust, building,
 * jungle and city, plays one panel group in and plays the other three groups and all four
 * sub-level groups out. It then sets one of four flags to record the choice and plays the click
 * sound. Start sets the opening state: it plays mainSelectionAnim in, plays every panel and
 * sub-level group out, clears the flags and resets the time scale. The handlers share only these
 * flags and the inspector arrays, so they can be called in any order.
 */
using UnityEngine;
using GUIAnimator;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MAINSelection : MonoBehaviour
{

	/// <summary>
	/// Its length drives the first loop in Start, and that loop also indexes the four sub-level
	/// arrays. Each of those arrays therefore needs at least this many entries.
	/// </summary>
	public GUIAnim[]  mainSelectionAnim;
	public GameObject mainPaneel;

	public GUIAnim[]  GreenPaneel;
	public GUIAnim[]  BuildingPaneel;
	public GUIAnim[]  DustPaneelAnim;
	public GUIAnim[]  ArmyPaneel;

	/// <summary>
	/// These arrays are indexed by the counter of the first loop in Start and in each handler, not
	/// by their own length. Each needs as many entries as the array that loop walks, or the index
	/// runs out of range.
	/// </summary>
	public GUIAnim[]  Army_Sub_levels_Paneel;
	public GUIAnim[]  building_Sub_levels_Paneel;
	public GUIAnim[]  Dsut_Sub_levels_Paneel;
	public GUIAnim[]  jungle_Sub_levels_Paneel;

	public Button dustb,buildingb,assultb,junglegb;

	/// <summary>
	/// After any handler exactly one of the four is true, and after Start all are false. They
	/// record which panel group was opened last.
	/// </summary>
	bool isdust;
	bool isbuilding;
	bool isassult;
	bool isjungle;

	public AudioSource audio_source;
	public AudioClip audioclip;

	/// <summary>
	/// Sets the clip before playing, so the shared source always plays this click.
	/// </summary>
	public void Play_clip()
	{
		audio_source.clip = audioclip;
		audio_source.Play();
	}

	public void gotomain()
	{
 

    }

    public void Goto_menu()
    {

    }

    void Start()
    {

        for (int i = 0; i < mainSelectionAnim.Length; i++)
        {
            GUIAnimSystem.Instance.PlayInAnims(mainSelectionAnim[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Army_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(building_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Dsut_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(jungle_Sub_levels_Paneel[i].transform, true);
        }

        for (int i = 0; i < ArmyPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(ArmyPaneel[i].transform, true);
        }
        for (int i = 0; i < DustPaneelAnim.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(DustPaneelAnim[i].transform, true);
        }
        for (int i = 0; i < BuildingPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(BuildingPaneel[i].transform, true);
        }
        for (int i = 0; i < GreenPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(GreenPaneel[i].transform, true);
        }
			
		// The flags are cleared after the out-animations are queued, matching the state where no
		// panel group is open.
		isdust = false;
		isbuilding = false;
		isjungle = false;
		isassult = false;

		// Resets the time scale in case a previous scene left it paused at 0.
		Time.timeScale = 1;
    }

    /// <summary>
    /// Shows DustPaneelAnim and hides the other three groups. The sub-level groups are hidden
    /// inside the first loop, once per Dust entry.
    /// </summary>
    public void Dust()
    {
        for (int i = 0; i < DustPaneelAnim.Length; i++)
        {
            GUIAnimSystem.Instance.PlayInAnims(DustPaneelAnim[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Army_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(building_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Dsut_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(jungle_Sub_levels_Paneel[i].transform, true);
        }

        for (int i = 0; i < ArmyPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(ArmyPaneel[i].transform, true);
        }
        for (int i = 0; i < BuildingPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(BuildingPaneel[i].transform, true);
        }
        for (int i = 0; i < GreenPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(GreenPaneel[i].transform, true);
        }
		isdust = true;
		isbuilding = false;
		isjungle = false;
		isassult = false;

		// The click plays at the end of every handler, after the animations are queued.
		Play_clip();
    }

    /// <summary>
    /// Plays GreenPaneel in and hides the Dust, Army and Building groups, then marks isbuilding.
    /// </summary>
    public void building()
    {
        for (int i = 0; i < GreenPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayInAnims(GreenPaneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Army_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(building_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Dsut_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(jungle_Sub_levels_Paneel[i].transform, true);
        }
        for (int i = 0; i < DustPaneelAnim.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(DustPaneelAnim[i].transform, true);
        }


        for (int i = 0; i < ArmyPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(ArmyPaneel[i].transform, true);
        }
        for (int i = 0; i < BuildingPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(BuildingPaneel[i].transform, true);
        }
		isdust = false;
		isbuilding = true;
		isjungle = false;
		isassult = false;

		Play_clip();
    }

    /// <summary>
    /// Plays BuildingPaneel in and hides the Green, Dust and Army groups, then marks isjungle.
    /// </summary>
    public void jungle()
    {
        for (int i = 0; i < BuildingPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayInAnims(BuildingPaneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Army_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(building_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Dsut_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(jungle_Sub_levels_Paneel[i].transform, true);
        }

        for (int i = 0; i < GreenPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(GreenPaneel[i].transform, true);
        }
        for (int i = 0; i < DustPaneelAnim.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(DustPaneelAnim[i].transform, true);
        }
        for (int i = 0; i < ArmyPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(ArmyPaneel[i].transform, true);
        }
		isdust = false;
		isbuilding = false;
		isjungle = true;
		isassult = false;

		Play_clip();
    }

    /// <summary>
    /// Plays ArmyPaneel in and hides the other three groups, recording the choice in isassult.
    /// </summary>
    public void city()
    {
        for (int i = 0; i < ArmyPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayInAnims(ArmyPaneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Army_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(building_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(Dsut_Sub_levels_Paneel[i].transform, true);
            GUIAnimSystem.Instance.PlayOutAnims(jungle_Sub_levels_Paneel[i].transform, true);
        }
        for (int i = 0; i < BuildingPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(BuildingPaneel[i].transform, true);
        }
        for (int i = 0; i < GreenPaneel.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(GreenPaneel[i].transform, true);
        }
        for (int i = 0; i < DustPaneelAnim.Length; i++)
        {
            GUIAnimSystem.Instance.PlayOutAnims(DustPaneelAnim[i].transform, true);
        }
		isdust = false;
		isbuilding = false;
		isjungle = false;
		isassult = true;

		Play_clip();
	}


	void Update()
	{
	}	
}
