/// <summary>
/// Zombies on the city map (InGameAssult).
/// </summary>
public class ZombieSelectionAssult : LevelSelection<ZombieSelectionAssult>
{
	protected override string key { get { return "ZombieAssult"; } }

	protected override void SetMode (int count)
	{
		MissionSelectAssult.iszombies = true;
		InsantiateAiZombies.SpawnCount = MissionObjective.tota_zombies = count;
	}
}
