/*
 * Drives the selection scene through the start program's commands and checks what it shows, which
 * static mission flags it sets, which levels it unlocks from saved progress, and what a started
 * level receives. Progress is written with Prefs before "load selection", so the scene reads it
 * when it loads.
 */
using UnityEngine;
using Xunit;

public class SelectionTests : Session
{
	[Fact]
	public void Each_map_button_shows_its_panels_and_hides_the_others()
	{
		Run("load selection");
		// Before any map button is clicked, the Dust panel is hidden.
		Assert.False(Shown("DustPaneelAnim"));
		Run("click MAINSelection Dust");
		Assert.True(Shown("DustPaneelAnim"));
		Assert.False(Shown("ArmyPaneel"));
		Run("click MAINSelection city");
		Assert.True(Shown("ArmyPaneel"));
		Assert.False(Shown("DustPaneelAnim"));
		// Switching to the city map also hides the Dust sub-level panel.
		Assert.False(Shown("Dsut_Sub_levels_Paneel"));
	}

	[Fact]
	public void Choosing_a_mission_type_sets_its_flag_and_clears_the_others()
	{
		Run("load selection", "click MissionSelect Bomb");
		Assert.True(MissionSelect.isbombsDisposal);
		Run("click MissionSelect Hostage");
		Assert.True(MissionSelect.isHosatge);
		// Choosing Hostage clears each of the other three MissionSelect flags.
		Assert.False(MissionSelect.isbombsDisposal || MissionSelect.isLevelMode || MissionSelect.iszombies);
		Run("click MissionSelectAssult Zombies");
		Assert.True(MissionSelectAssult.iszombies);
		// Choosing a type on MissionSelectAssult leaves MissionSelect's flags as they were.
		Assert.True(MissionSelect.isHosatge);
	}

	[Theory]
	[InlineData("managerSelection", "MissionSelect LevelMode", "level", 3, "Next_levelMode")]
	[InlineData("ZombieMap1", "MissionSelect Zombies", "level4", 3, "Next_ZombiesMode")]
	[InlineData("HostageSelection", "MissionSelect Hostage", "level2", 3, "Next_hostage")]
	[InlineData("BombSelection", "MissionSelect Bomb", "level3", 3, "Next_bomb")]
	[InlineData("LevelModeAssult", "MissionSelectAssult LevelMode", "levelAssult", 4, "Next_levelMode")]
	[InlineData("ZombieSelectionAssult", "MissionSelectAssult Zombies", "ZombieAssult", 4, "Next_ZombiesMode")]
	[InlineData("HostageSelectionAssult", "MissionSelectAssult Hostage", "HostageAssult", 4, "Next_hostage")]
	[InlineData("BombSelectionAssult", "MissionSelectAssult Bomb", "bombAssult", 4, "Next_bomb")]
	[InlineData("LevelModeJungle", "MissionSelectAssult LevelMode", "levelJungle", 5, "Next_levelMode")]
	[InlineData("ZombieSelectionJungle", "MissionSelectAssult Zombies", "ZombieJungle", 5, "Next_ZombiesMode")]
	[InlineData("HostageSelectionJungle", "MissionSelectAssult Hostage", "HostageJungle", 5, "Next_hostage")]
	[InlineData("BombSelectionJungle", "MissionSelectAssult Bomb", "bombJungle", 5, "Next_bomb")]
	[InlineData("LevelModeBuilding", "MissionSelectAssult LevelMode", "levelBuilding", 6, "Next_levelMode")]
	[InlineData("ZombieSelectionBuilding", "MissionSelectAssult Zombies", "ZombieBuilding", 6, "Next_ZombiesMode")]
	[InlineData("HostageSelectionBuilding", "MissionSelectAssult Hostage", "HostageBuilding", 6, "Next_hostage")]
	[InlineData("BombSelectionBuilding", "MissionSelectAssult Bomb", "bombbuilding", 6, "Next_bomb")]
	public void Level_select_follows_saved_progress_and_starts_the_mode_on_its_map(string screen, string type, string key, int scene, string next)
	{
		// Saved progress 2 unlocks levels up to L2 and keeps L3 locked.
		Prefs(key, 2);
		Run("load selection", "click " + type);
		Assert.False(Shown(screen + ".locked2"));
		Assert.True(Shown(screen + ".locked3"));
		Run("click " + screen + " L3");
		// Clicking the locked L3 does not load a level, so the scene index stays at 1.
		Assert.Equal(1, Engine.sceneIndex);
		Assert.True(Shown(screen + ".locked3"));
		Run("click " + screen + " L2");
		// Each map loads its own scene: 3 for the first map's modes, then 4, 5 and 6 for Assult,
		// Jungle and Building.
		Assert.Equal(scene, Engine.sceneIndex);
		Assert.EndsWith("2", Text("Level_no"));
		Assert.True(Obj(next).activeSelf);
	}

	[Fact]
	public void Saved_progress_15_opens_the_last_hostage_level()
	{
		Prefs("HostageJungle", 15);
		Run("load selection");
		// With progress 15, level 15's lock is hidden.
		Assert.False(Shown("HostageSelectionJungle.locked15"));
	}

	[Fact]
	public void A_level_gets_the_count_and_minutes_that_its_map_gives_it()
	{
		Prefs("ZombieJungle", 12);
		Play("MissionSelectAssult", "Zombies", "ZombieSelectionJungle", "L12");
		// For saved progress 12 on the Jungle zombie map, L12 starts with a count of 0/11 and a
		// timer of 6:59 after the 0.8 second wait in Play.
		Assert.Equal("0/11", Text("death_text"));
		Assert.Equal("6:59", Text("timer"));
	}
}
