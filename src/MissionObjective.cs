using UnityEngine;

/// <summary>
/// tota_zombies is the zombie target that the mission controllers show in Awake, before the zombie
/// spawner has counted its own.
/// </summary>
public class MissionObjective : MonoBehaviour
{
	public static int tota_zombies;
}
