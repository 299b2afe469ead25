using UnityEngine;

/// <summary>
/// On the player. DisplayTimer ends the game when curr_health drops to 1 or less;
/// isHostage_picking shows the HUD's pick-up prompt.
/// </summary>
public class FPSPlayer : MonoBehaviour
{

	public static float curr_health;
	public static bool isHostage_picking;

	// Use this for initialization
	void Start ()
	{
		curr_health = 100;
		isHostage_picking = false;
	}

	// Called by an enemy's hit.
	public void ApplyDamage (float damage)
	{
		curr_health -= damage;
	}
}
