using UnityEngine;

/// <summary>
/// The mission-type buttons of a map's select screen. Choosing a type sets its flag and clears the
/// other three; the level selects and the map's mission controller read the flags. T is the screen
/// itself, so each keeps its own flags.
/// </summary>
public class MissionTypes<T> : MonoBehaviour
{
	public static bool isLevelMode;
	public static bool iszombies;
	public static bool isHosatge;
	public static bool isbombsDisposal;

	public void LevelMode ()
	{
		Choose (true, false, false, false);
	}

	public void Zombies ()
	{
		Choose (false, true, false, false);
	}

	public void Hostage ()
	{
		Choose (false, false, true, false);
	}

	public void Bomb ()
	{
		Choose (false, false, false, true);
	}

	void Choose (bool level, bool zombies, bool hostage, bool bomb)
	{
		isLevelMode = level;
		iszombies = zombies;
		isHosatge = hostage;
		isbombsDisposal = bomb;
	}
}
