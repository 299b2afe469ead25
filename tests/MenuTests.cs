using UnityEngine;
using Xunit;

public class MenuTests : Session
{
	[Fact]
	public void Start_loads_the_main_menu()
	{
		// Index 7 is "Game menu" in Scenes.Register.
		Assert.Equal(7, Engine.sceneIndex);
	}

	[Fact]
	public void Main_menu_shows_coins_saves_the_joystick_opens_links_and_quits()
	{
		Prefs("coins", 250);
		Run("wait 0.1");
		Assert.Equal("coins :250", Text("coins_getter1"));
		Run("click GameMenu Settings_btn");
		Assert.True(Shown("Game_Settings_Dialog"));
		Assert.True(Shown("General_dialog"));
		Assert.False(Shown("Control_dialog"));
		Assert.False(Shown("Game_Menu"));
		Run("toggle togglebtn on");
		Assert.Equal("Static Joy_Stick", Text("joystick_check_label"));
		Assert.Equal("YES", PlayerPrefs.GetString("joyS"));
		Run("click GameMenu Close_Settings_btn");
		Assert.True(Shown("Game_Menu"));
		Assert.False(Shown("Game_Settings_Dialog"));
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer", Run("click GameMenu More"));
		Assert.Contains("OpenURL http://studio-games.example", Run("click GameMenu Ploicy"));
		// Quitting only sets the flag; Game.Run still runs commands, so Play can still be clicked.
		Run("click GameMenu Exit");
		Assert.True(Game.Quitted);
		Run("click GameMenu Play");
		Assert.Equal("weaponPannel", Engine.sceneName);
	}

	[Fact]
	public void Settings_switch_music_and_sound_and_close_with_an_ad()
	{
		Run("click ControlBackground OpenSettings");
		Assert.True(Shown("setting_pannel_anim"));
		Assert.False(Shown("Play_anim"));
		Run("toggle musicOnTogglebtn off");
		Assert.Equal(0, PlayerPrefs.GetInt("Music"));
		Assert.False(Obj("musicBk").GetComponent<AudioSource>().isPlaying);
		Assert.True(Shown("MusicOff"));
		Run("toggle SoundOnTogglebtn off");
		Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
		Assert.False(Obj("Main Camera").GetComponent<AudioSource>().isPlaying);
		Run("toggle SoundOnTogglebtn on");
		Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
		Assert.True(Obj("Main Camera").GetComponent<AudioSource>().isPlaying);
		Assert.Contains("Ad: interstitial", Run("click ControlBackground closeSettings"));
		Assert.False(Shown("setting_pannel_anim"));
		Assert.True(Shown("Play_anim"));
		// Reloading the menu must restore the off states from prefs.
		Run("toggle SoundOnTogglebtn off", "load 7");
		Assert.False(Obj("musicOnTogglebtn").GetComponent<UnityEngine.UI.Toggle>().isOn);
		Assert.False(Obj("musicBk").GetComponent<AudioSource>().isPlaying);
		Assert.True(Shown("SoundOff"));
	}

	[Fact]
	public void Click_sound_stays_silent_while_sound_is_off()
	{
		Run("click ControlBackground Play_clip");
		Assert.False(Obj("Main Camera").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void Weapon_shop_pages_buys_rewards_and_leaves()
	{
		Prefs("coins", 600);
		// Next goes from M1911 at index 0 to MP5 at index 1, priced 500.
		Run("click GameMenu Play", "click weaponSelection Next");
		Assert.False(Shown("StorePannel_Anim"));
		Assert.Equal("MP5", Text("Weapons_names"));
		Assert.True(Shown("Buy_need_btn"));
		Assert.Equal("500", Text("scoreNeedTxt"));
		Assert.True(Shown("MP5"));
		Assert.False(Shown("M1911"));
		Run("click weaponSelection BuyWeapon");
		// 600 - 500 = 100.
		Assert.Equal(100, PlayerPrefs.GetInt("coins"));
		Assert.Equal("100", Text("currnt_coins"));
		Assert.Equal("true", PlayerPrefs.GetString("IsMp5"));
		Run("click weaponSelection Back", "click weaponSelection Next");
		Assert.False(Shown("Buy_need_btn"));
		Assert.True(Shown("Equiped_weapon"));
		// Back from MP5 reaches M1911 and then wraps to Knife, the last of nine.
		Run("click weaponSelection Back", "click weaponSelection Back");
		Assert.Equal("KNIFE", Text("Weapons_names"));
		Run("click weaponSelection OpenDialogReward");
		Assert.True(Shown("StorePannel_Anim"));
		Assert.False(Shown("WeaponPaneel"));
		Run("click weaponSelection coins_1000_rewards", "click weaponSelection CloseDialogReward");
		// 100 + 1000 = 1100.
		Assert.Equal(1100, PlayerPrefs.GetInt("coins"));
		Assert.False(Shown("StorePannel_Anim"));
		Assert.True(Shown("WeaponPaneel"));
		Run("click weaponSelection Lets_play");
		Assert.Equal("selection", Engine.sceneName);
		Run("load weaponPannel", "click weaponSelection GOTo_MENU");
		Assert.Equal("Game menu", Engine.sceneName);
	}

	[Fact]
	public void Buying_takes_exactly_enough_and_refuses_one_coin_short()
	{
		// One coin under M4's price of 800.
		Prefs("coins", 799);
		Run("click GameMenu Play", "click weaponSelection Next", "click weaponSelection Next");
		Assert.False(Shown("NotEnough_COINS_Paneel"));
		Run("click weaponSelection BuyWeapon");
		Assert.Equal(799, PlayerPrefs.GetInt("coins"));
		Assert.Equal("", PlayerPrefs.GetString("IsM4"));
		Assert.True(Shown("NotEnough_COINS_Paneel"));
		Assert.False(Shown("WeaponPaneel"));
		Run("click weaponSelection OK_btn");
		Assert.False(Shown("NotEnough_COINS_Paneel"));
		Assert.True(Shown("WeaponPaneel"));
		Prefs("coins", 800);
		Run("click weaponSelection BuyWeapon");
		// 800 - 800 = 0: the exact amount is enough.
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		Assert.Equal("true", PlayerPrefs.GetString("IsM4"));
	}
}
