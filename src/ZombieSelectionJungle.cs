/// <summary>
/// Zombies on the jungle map (InGameBank), whose controller gives levels 10 to 15 counts and
/// minutes of their own.
/// </summary>
public class ZombieSelectionJungle : LevelSelection<ZombieSelectionJungle>
{
	protected override string key { get { return "ZombieJungle"; } }

	void Awake ()
	{
		counts = new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 9, 10, 11, 11, 12, 13, 15 };
		minutes = new float[] { 2, 2, 3, 4, 5, 5, 5, 6, 5, 8, 8, 7, 3, 2, 4 };
	}

	protected override void SetMode (int count)
	{
		MissionSelectAssult.iszombies = true;
		InsantiateAiZombies.SpawnCount = MissionObjective.tota_zombies = count;
	}
}
