using UnityEngine;

/// <summary>
/// On each hostage. The player entering its trigger shows the HUD prompt "Click here for Rescue
/// Hostage"; Rescue, the prompt's click, counts the hostage in hostage_counter and removes it.
/// </summary>
public class NewRescueHostage : MonoBehaviour
{
	public static int hostage_counter;

	bool picking;

	void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Player") {
			picking = true;
			NewBombTrigger.isBomb = false;
			FPSPlayer.isHostage_picking = true;
		}
	}

	public void Rescue ()
	{
		if (!picking) {
			return;
		}
		picking = false;
		hostage_counter++;
		FPSPlayer.isHostage_picking = false;
		Destroy (gameObject, 0);
	}
}
