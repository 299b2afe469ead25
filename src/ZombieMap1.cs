/// <summary>
/// Zombies on the Dust map (InGame).
/// </summary>
public class ZombieMap1 : LevelSelection<ZombieMap1>
{
	protected override string key { get { return "level4"; } }

	protected override void SetMode (int count)
	{
		MissionSelect.iszombies = true;
		InsantiateAiZombies.SpawnCount = MissionObjective.tota_zombies = count;
	}
}
