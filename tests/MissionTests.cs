using System;
using UnityEngine;
using Xunit;

public class MissionTests : Session
{
	static void KillAll(string prefab)
	{
		// 100 damage equals the template's total_health of 100, so each hit is one kill.
		foreach (string name in Clones(prefab)) Run("hit " + name + " 100");
	}

	static void Pick(string prefab, string method)
	{
		string name = Clones(prefab)[0];
		// The touch comes first; a click without it counts nothing, as the kill test shows.
		Run("touch " + name + " Player", "click " + name + " " + method);
	}

	[Theory]
	[InlineData("InGame", "managerSelection", "MissionSelect", "level", 1)]
	[InlineData("InGameAssult", "LevelModeAssult", "MissionSelectAssult", "levelAssult", 1)]
	[InlineData("InGameBank", "LevelModeJungle", "MissionSelectAssult", "levelJungle", 7)]
	[InlineData("InGameBuilding", "LevelModeBuilding", "MissionSelectAssult", "levelBuilding", 1)]
	public void Mission_runs_hud_timer_pause_clear_next_and_menu(string controller, string screen, string types, string key, int menu)
	{
		Play(types, "LevelMode", screen);
		Assert.Equal("0/2", Text("death_text"));
		Assert.Equal("1:59", Text("timer"));
		Assert.Equal("WAVE 1", Text("wave_text"));
		Assert.False(Obj("map_controller").GetComponent<MapCanvasController>().enabled);
		// 1.1 s passes the one-second point where the map controller turns on and the timer
		// reaches 1:58.
		Run("wait 1.1");
		Assert.True(Obj("map_controller").GetComponent<MapCanvasController>().enabled);
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.", Run("click DisplayTimer Parking"));
		Assert.Equal("1:58", Text("timer"));
		// Time scale 0 stops the timer, so two seconds leave it at 1:58.
		Run("click " + controller + " Pause_button", "wait 2");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Shown("Pause_dialog"));
		Assert.Equal("1:58", Text("timer"));
		// Escape after resuming pauses again.
		Run("click " + controller + " Resume_Pause", "key Escape");
		Assert.Equal(0, Time.timeScale);
		Run("click " + controller + " Resume_Pause");
		Assert.Equal(1, Time.timeScale);
		Assert.False(Shown("Pause_dialog"));
		KillAll("Enemy");
		Assert.True(Shown("Dialog_Cleared"));
		Assert.True(Shown("Next_levelMode"));
		Run("click " + controller + " Next_LevelMode");
		Assert.Equal(2, PlayerPrefs.GetInt(key));
		Assert.Equal("0/3", Text("death_text"));
		Assert.Equal("Kill 3 Enemy", Text("des_text"));
		Assert.EndsWith("2", Text("Level_no"));
		Run("wait 12");
		Assert.False(Shown("wave_text"));
		Assert.False(Shown("desc_text"));
		Run("click " + controller + " Menu");
		Assert.Equal(menu, Engine.sceneIndex);
	}

	[Theory]
	[InlineData("InGame", "MissionSelect", "LevelMode", "managerSelection", "Enemy", "restart_levelMode", "Restrat_levelMode")]
	[InlineData("InGameAssult", "MissionSelectAssult", "Bomb", "BombSelectionAssult", "Bomb", "restart_bomb", "Restrat_Defuse")]
	[InlineData("InGameBank", "MissionSelectAssult", "Hostage", "HostageSelectionJungle", "Hostage", "restart_hostage", "Restrat_Rescue")]
	[InlineData("InGameBuilding", "MissionSelectAssult", "Zombies", "ZombieSelectionBuilding", "Zombie", "restart_ZombiesMode", "Restrat_Zombie")]
	public void Time_out_on_level_1_ends_the_game_and_Restart_starts_it_again(string controller, string types, string type, string screen, string target, string restart, string method)
	{
		Play(types, type, screen);
		// 121 s runs past the two-minute level 1 timer after one kill.
		Run("hit " + Clones(type == "Zombies" ? "Zombie" : "Enemy")[0] + " 100", "wait 121");
		Assert.True(Shown("Dialog_Over"));
		Assert.True(Shown(restart));
		Assert.Equal("Killed: 1", Text("killed_enemy"));
		Assert.Equal(0, Time.timeScale);
		int before = Clones(target).Count;
		Run("click " + controller + " " + method, "wait 1");
		Assert.False(Shown("Dialog_Over"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("1:59", Text("timer"));
		Assert.Equal("0/2", Text("death_text"));
		// Restart spawns new clones of the target.
		Assert.True(Clones(target).Count > before);
	}

	[Fact]
	public void Levels_10_to_15_keep_their_own_targets_and_a_mission_starts_its_timer_at_whole_minutes()
	{
		Prefs("level", 15);
		Play("MissionSelect", "LevelMode", "managerSelection");
		Run("wait 10");
		// Level 12 has 11 targets and a seven-minute timer, shown as 6:59 once the first frames
		// have run.
		Play("MissionSelect", "LevelMode", "managerSelection", "L12");
		Assert.Equal("0/11", Text("death_text"));
		Assert.Equal("6:59", Text("timer"));
		// 421 s passes 7 minutes = 420 s.
		Run("wait 421");
		Assert.True(Shown("Dialog_Over"));
		Run("click InGame Restrat_levelMode", "wait 1");
		Assert.Equal("0/11", Text("death_text"));
		Assert.Equal("6:59", Text("timer"));
		Play("MissionSelect", "LevelMode", "managerSelection", "L9");
		KillAll("Enemy");
		Run("click InGame Next_LevelMode");
		// Level 10 asks for 10 kills.
		Assert.Equal("0/10", Text("death_text"));
	}

	[Fact]
	public void Bombs_clear_on_the_exact_count_and_Next_sets_the_next_targets()
	{
		Play("MissionSelect", "Bomb", "BombSelection");
		Assert.Equal("0/1", Text("bumbs_counter"));
		KillAll("Enemy");
		Assert.False(Shown("Dialog_Cleared"));
		Pick("Bomb", "Defuse");
		Assert.True(Shown("Dialog_Cleared"));
		Assert.True(Shown("Next_bomb"));
		Run("click InGame Next_Bomb", "wait 0.2");
		// Bomb progress is saved under level3, zombies under level4, hostages under level2.
		Assert.Equal(2, PlayerPrefs.GetInt("level3"));
		Assert.Equal("0/1", Text("bumbs_counter"));
		Assert.Equal("0/3", Text("death_text"));
	}

	[Fact]
	public void Zombies_clear_on_their_total_and_Next_starts_from_no_kills()
	{
		Play("MissionSelect", "Zombies", "ZombieMap1");
		Run("hit " + Clones("Zombie")[0] + " 100");
		Assert.False(Shown("Dialog_Cleared"));
		KillAll("Zombie");
		Assert.True(Shown("Next_ZombiesMode"));
		Run("click InGame Next_Zombies", "wait 0.2");
		Assert.Equal(2, PlayerPrefs.GetInt("level4"));
		Assert.Equal("0/3", Text("death_text"));
	}

	[Fact]
	public void Hostages_clear_on_the_exact_count_and_Next_starts_from_no_kills()
	{
		Play("MissionSelect", "Hostage", "HostageSelection");
		KillAll("Enemy");
		Assert.False(Shown("Dialog_Cleared"));
		Pick("Hostage", "Rescue");
		Assert.True(Shown("Next_hostage"));
		Run("click InGame Next_Hosatge", "wait 0.2");
		Assert.Equal(2, PlayerPrefs.GetInt("level2"));
		Assert.Equal("0/3", Text("death_text"));
		Assert.Equal("0/1", Text("bumbs_counter"));
	}

	[Fact]
	public void Restart_rescue_puts_back_rescues_and_kills_after_a_game_over_on_health()
	{
		Play("MissionSelectAssult", "Hostage", "HostageSelectionAssult");
		KillAll("Enemy");
		Pick("Hostage", "Rescue");
		Assert.StartsWith("Timing:", Text("overall_timing2"));
		Run("click InGameAssult Next_Hosatge", "wait 0.2");
		Pick("Hostage", "Rescue");
		Run("hit " + Clones("Enemy")[0] + " 100", "hit Player 99", "wait 0.1");
		Assert.True(Shown("Dialog_Over"));
		Assert.True(Shown("restart_hostage"));
		Run("click InGameAssult Restrat_Rescue", "wait 0.2");
		Assert.False(Shown("Dialog_Over"));
		Assert.Equal("0/1", Text("bumbs_counter"));
		Assert.Equal("0/3", Text("death_text"));
	}

	[Fact]
	public void Next_saves_progress_only_at_or_past_the_saved_level()
	{
		Prefs("levelBuilding", 5);
		Play("MissionSelectAssult", "LevelMode", "LevelModeBuilding", "L2");
		KillAll("Enemy");
		Run("click InGameBuilding Next_LevelMode");
		Assert.Equal(5, PlayerPrefs.GetInt("levelBuilding"));
		// The saved 5 is kept, but the static level still advances from 2 to 3.
		Assert.Equal(3, LevelModeBuilding.level);
	}

	[Fact]
	public void Weapon_hud_shows_the_weapon_in_hand_its_ammo_and_the_pick_up_prompt()
	{
		Play("MissionSelect", "Bomb", "BombSelection");
		Assert.True(Shown("m191"));
		Assert.Equal("30/90", Text("bullet_counter"));
		Assert.False(Shown("pickup_text"));
		Run("touch " + Clones("Bomb")[0] + " Player");
		Assert.True(Shown("pickup_text"));
		Assert.Equal("Click here to defuse Bomb", Text("pickup_text"));
		Run("weapon Katana");
		Assert.True(Shown("KatanaImage"));
		Assert.False(Shown("m191"));
		Assert.False(Shown("M1911"));
		Assert.False(Shown("bullet_counterGame"));
		Run("weapon Frag_Grenade");
		Assert.Equal("1/3", Text("grenade_bullet_counter"));
		// Game.Run is called directly to see its output: an unknown weapon prints "can't:".
		Assert.Contains("can't:", Game.Run("weapon Laser"));
	}

	[Fact]
	public void Spawners_spawn_their_count_at_the_spawn_positions()
	{
		Play("MissionSelect", "Bomb", "BombSelection");
		Assert.Equal(2, Clones("Enemy").Count);
		Assert.Single(Clones("Bomb"));
		// The bomb stands at the first spawn point, x = 5.
		Assert.Equal(5, Obj(Clones("Bomb")[0]).transform.position.x);
		Play("MissionSelectAssult", "Hostage", "HostageSelectionJungle");
		Assert.Single(Clones("Hostage"));
	}

	[Fact]
	public void A_kill_counts_when_the_health_is_gone_and_the_prompt_defuses_the_bomb_it_was_shown_for()
	{
		Play("MissionSelect", "Bomb", "BombSelection");
		string enemy = Clones("Enemy")[0];
		Run("hit " + enemy + " 60");
		Assert.Equal("0/2", Text("death_text"));
		Run("hit " + enemy + " 60");
		Assert.Equal("1/2", Text("death_text"));
		string bomb = Clones("Bomb")[0];
		Run("click " + bomb + " Defuse");
		Assert.Equal("0/1", Text("bumbs_counter"));
		Run("touch " + bomb + " Player", "click " + bomb + " Defuse");
		Assert.Equal("1/1", Text("bumbs_counter"));
		Assert.Empty(Clones("Bomb"));
		Assert.False(Shown("pickUp"));
	}

	[Fact]
	public void Bomb_trigger_removes_bombs_and_counts_metal_and_bars_face_the_camera()
	{
		Prefs("level2", 5);
		Play("MissionSelect", "Hostage", "HostageSelection", "L5");
		// Level 5 hostage mode spawns 6 enemies.
		Assert.Equal(6, Clones("Enemy").Count);
		foreach (string name in Clones("Enemy"))
		{
			GameObject enemy = Obj(name);
			GameObject bar = enemy.GetComponent<EnemyHealth>().Healthbar;
			// Bars show only for enemies at x 20 or less, i.e. the first four spawn points.
			Assert.Equal(enemy.transform.position.x <= 20, bar.activeSelf);
			// A y of -sqrt(0.5), about -0.7071, is a 90-degree turn about y, checked to 3
			// decimals.
			if (bar.activeSelf) Assert.Equal(-Math.Sqrt(0.5), bar.transform.rotation.y, 3);
		}
		Assert.Equal(-Math.Sqrt(0.5), Obj(Clones("Hostage")[0]).GetComponent<HostageConvas>().health_.transform.rotation.y, 3);
		int metal = bombTrigger.Flesh_Counter;
		// Touching the object tagged Metal adds one to Flesh_Counter.
		Run("touch bombTrigger Robot");
		Assert.Equal(metal + 1, bombTrigger.Flesh_Counter);
		Play("MissionSelect", "Bomb", "BombSelection");
		Run("touch bombTrigger " + Clones("Bomb")[0], "wait 0.2");
		Assert.Empty(Clones("Bomb"));
	}

	[Fact]
	public void Help_stops_time_until_closed_and_A_moves_one_waypoint_a_completed_move()
	{
		Run("load selection", "click MissionSelect LevelMode", "click managerSelection L1");
		Assert.True(Shown("Help_dialog"));
		Assert.Equal(0, Time.timeScale);
		Run("click HelpTutorial NverShow");
		Assert.Equal(1, Time.timeScale);
		// NverShow stores "HELP" under NeverShow, so the next visit skips the dialog.
		Assert.Equal("HELP", PlayerPrefs.GetString("NeverShow"));
		Run("load selection", "click managerSelection L1");
		Assert.False(Shown("Help_dialog"));
		Run("key A", "wait 6");
		Assert.Equal(5, Obj("Player").transform.position.z);
		// The second A is pressed while the first move is still running and is ignored, so z
		// reaches 10, not 15.
		Run("key A", "wait 1", "key A", "wait 10");
		Assert.Equal(10, Obj("Player").transform.position.z);
		Run("key A", "wait 6");
		Assert.Equal(15, Obj("Player").transform.position.z);
	}
}
