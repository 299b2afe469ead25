/// <summary>
/// Mission types of the Dust map (InGame).
/// </summary>
public class MissionSelect : MissionTypes<MissionSelect>
{
}
