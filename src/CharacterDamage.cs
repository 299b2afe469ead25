using UnityEngine;

/// <summary>
/// On every enemy and zombie. death_counter counts the kills of the running mission; the mission
/// controllers compare it with their targets and zero it on Restart and Next.
/// </summary>
public class CharacterDamage : MonoBehaviour
{

	public static int death_counter;
	public float hitPoints = 100;

	bool dead;

	// Called by a weapon's hit. The kill is counted once, when the hit points reach 0.
	public void ApplyDamage (float damage)
	{
		if (dead) {
			return;
		}
		hitPoints -= damage;
		if (hitPoints <= 0) {
			dead = true;
			death_counter++;
			Destroy (gameObject, 0);
		}
	}
}
