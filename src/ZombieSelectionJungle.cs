/// <summary>
/// Zombies on the jungle map (InGameBank).
/// </summary>
public class ZombieSelectionJungle : LevelSelection<ZombieSelectionJungle>
{
	protected override string key { get { return "ZombieJungle"; } }

	protected override void SetMode (int count)
	{
		MissionSelectAssult.iszombies = true;
		InsantiateAiZombies.SpawnCount = MissionObjective.tota_zombies = count;
	}
}
