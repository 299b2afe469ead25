/*
 * Each LateUpdate copies the sibling WeaponBehavior's bulletsLeft and ammo into static fields,
 * which WeaponIconsManager reads to draw its ammo counters.
 */
using UnityEngine;

public class AmmoCount : MonoBehaviour {
	public static int bull_left;
	public static int amoo_curr;
	public WeaponBehavior WeaponBehaviorScript;
	// Use this for initialization
	void Start () 
	{
		
		WeaponBehaviorScript = gameObject.GetComponent<WeaponBehavior>();
		
	}
	void LateUpdate () 
	{
		AmmoCounter();
	}
	
	void AmmoCounter()
	{
    bull_left = WeaponBehaviorScript.bulletsLeft;
	amoo_curr = WeaponBehaviorScript.ammo;
}
}
