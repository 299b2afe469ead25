/// <summary>
/// Level mode of the city map (InGameAssult).
/// </summary>
public class LevelModeAssult : LevelSelection<LevelModeAssult>
{
	protected override string key { get { return "levelAssult"; } }

	protected override void SetMode (int count)
	{
		MissionSelectAssult.isLevelMode = true;
		SpawnerList.amountThings = count;
	}
}
