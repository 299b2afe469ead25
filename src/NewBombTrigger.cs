using UnityEngine;

/// <summary>
/// On each bomb. The player entering its trigger shows the HUD prompt "Click here to defuse Bomb";
/// Defuse, the prompt's click, counts the bomb in bomb_Counter and removes it.
/// </summary>
public class NewBombTrigger : MonoBehaviour
{
	public static int bomb_Counter;
	public static bool isBomb;

	bool picking;

	void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Player") {
			picking = true;
			isBomb = true;
			FPSPlayer.isHostage_picking = true;
		}
	}

	public void Defuse ()
	{
		if (!picking) {
			return;
		}
		picking = false;
		bomb_Counter++;
		FPSPlayer.isHostage_picking = false;
		Destroy (gameObject, 0);
	}
}
