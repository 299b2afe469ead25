/// <summary>
/// Level mode of the Dust map (InGame).
/// </summary>
public class managerSelection : LevelSelection<managerSelection>
{
	protected override string key { get { return "level"; } }

	protected override void SetMode (int count)
	{
		MissionSelect.isLevelMode = true;
		SpawnerList.amountThings = count;
	}
}
