/// <summary>
/// Mission types of the city, jungle and building maps (InGameAssult, InGameBank, InGameBuilding).
/// </summary>
public class MissionSelectAssult : MissionTypes<MissionSelectAssult>
{
}
