using UnityEngine;

/// <summary>
/// On each weapon: the rounds in the magazine (ammo) and those left beside it (bulletsLeft), which
/// AmmoCount copies for the HUD.
/// </summary>
public class WeaponBehavior : MonoBehaviour
{
	public int bulletsLeft;
	public int ammo;
}
