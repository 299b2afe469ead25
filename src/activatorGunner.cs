using UnityEngine;

/// <summary>
/// On each weapon. While its weapon is the active one, it publishes the weapon's name for
/// WeaponIconsManager (M1911, MP5, M4, AK47, Shotgun, Sniper, Katana, Knife, Frag Grenade).
/// </summary>
public class activatorGunner : MonoBehaviour
{
	public static string Weapon_Name;
	public string weapon_name;

	// Update is called once per frame
	void Update ()
	{
		Weapon_Name = weapon_name;
	}
}
