/// <summary>
/// Level mode of the building map (InGameBuilding).
/// </summary>
public class LevelModeBuilding : LevelSelection<LevelModeBuilding>
{
	protected override string key { get { return "levelBuilding"; } }

	protected override void SetMode (int count)
	{
		MissionSelectAssult.isLevelMode = true;
		SpawnerList.amountThings = count;
	}
}
