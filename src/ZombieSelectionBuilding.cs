/// <summary>
/// Zombies on the building map (InGameBuilding).
/// </summary>
public class ZombieSelectionBuilding : LevelSelection<ZombieSelectionBuilding>
{
	protected override string key { get { return "ZombieBuilding"; } }

	protected override void SetMode (int count)
	{
		MissionSelectAssult.iszombies = true;
		InsantiateAiZombies.SpawnCount = MissionObjective.tota_zombies = count;
	}
}
