/*
 * Each LateUpdate drives the HUD from static state: it shows the icon whose name equals
 * activatorGunner.Weapon_Name, writes AmmoCount's values to the grenade or bullet counter, and
 * sets the pickup prompt and its text from FPSPlayer.isHostage_picking and NewBombTrigger.isBomb.
 * Start clears NewBombTrigger.isBomb and hides the prompt, so the bomb text shows only once
 * something sets that flag again.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeaponIconsManager : MonoBehaviour {

	[Header ("Set PickUpHand here")]
    public Text pickup_text;
	public GameObject pickUp;
	
	[Header ("Bullet UI Text here.")]
	public Text bullet_counter;
	public Text grenade_bullet_counter;
	public GameObject bullet_counterGame;

	[Header ("Icons for the weapons gameobjects.")]
	public GameObject AK47Image;
	public GameObject m191;
	public GameObject MP5Image;
	public GameObject ShotgunImage;
	public GameObject m4;
	public GameObject SniperImage;
	public GameObject Knife;
	public GameObject KatanaImage;
	public GameObject GrenadeImage;
	// Use this for initialization
	void Start () 
	{
		NewBombTrigger.isBomb = false;
		pickUp.SetActive(false);
	}
	
	void LateUpdate()
	{
	
		ChangeIcons();
		
		// With the Frag Grenade only grenade_bullet_counter is written; bullet_counter keeps its
		// last text.
		if(activatorGunner.Weapon_Name == "Frag Grenade")
		{			
		 grebulletCounter();	
		}
		
		else
		{
	     bulletCounter();	
		}
		
		// The prompt is set every frame, so it tracks the flag with no delay.
		if(FPSPlayer.isHostage_picking)
		{
		  pickUp.SetActive(true);	
		}
		else
		{
		pickUp.SetActive(false);	
		}
		if(NewBombTrigger.isBomb)
		{
			pickup_text.text = "Click here to defuse Bomb";
		}
		else
		{
			pickup_text.text = "Click here for Rescue Hostage";
		}
		 
	}
	
	
	void bulletCounter()
	{
    // Reads as ammo over bulletsLeft, e.g. ammo 30 and bulletsLeft 90 give "30/90".
    bullet_counter.text = AmmoCount.amoo_curr + "/" + AmmoCount.bull_left;
	
}
    void grebulletCounter()
	{
    grenade_bullet_counter.text = AmmoCount.amoo_curr + "/" + AmmoCount.bull_left;
	
}
	void ChangeIcons()
	{
		// Each check is an exact, case-sensitive string match; a name matching none hides every
		// icon here.
		if(activatorGunner.Weapon_Name == "AK47")
		{
		AK47Image.SetActive(true);	
		}
		else
		{
		AK47Image.SetActive(false);	
		}
		if(activatorGunner.Weapon_Name == "M1911")
		{
		m191.SetActive(true);	
		}
		else
		{
		m191.SetActive(false);	
		}
		if(activatorGunner.Weapon_Name == "MP5")
		{
		MP5Image.SetActive(true);	
		}
		else
		{
		MP5Image.SetActive(false);	
		}
		
		if(activatorGunner.Weapon_Name == "M4")
		{
		m4.SetActive(true);	
		}
		else
		{
		m4.SetActive(false);	
		}
		if(activatorGunner.Weapon_Name == "Sniper")
		{
		SniperImage.SetActive(true);	
		}
		else
		{
		SniperImage.SetActive(false);	
		}
		if(activatorGunner.Weapon_Name == "Shotgun")
		{
		ShotgunImage.SetActive(true);	
		}
		else
		{
		ShotgunImage.SetActive(false);	
		}
		// The bullet counter is hidden for Katana and Knife; the Knife branch below sets it again.
		if(activatorGunner.Weapon_Name == "Katana")
		{
		bullet_counterGame.SetActive(false);
		KatanaImage.SetActive(true);
		}
		else
		{
		KatanaImage.SetActive(false );
		bullet_counterGame.SetActive(true);	
		}
		if(activatorGunner.Weapon_Name == "Knife")
		{
		Knife.SetActive(true);	
		bullet_counterGame.SetActive(false);
		}
		else
		{
		Knife.SetActive(false );
		// Keeps the counter hidden when the weapon is the Katana, which the Knife else-branch
		// would otherwise undo.
		bullet_counterGame.SetActive(activatorGunner.Weapon_Name != "Katana");	
		}
		if(activatorGunner.Weapon_Name == "Katana")
		{
		KatanaImage.SetActive(true);
		}
		else
		{
		KatanaImage.SetActive(false );
		}		
	}
}
