using UnityEngine;
using Xunit;

public class DemoTests : Session
{
	[Fact]
	public void Play_animations_plays_the_in_animations_and_comes_back_after_four_seconds()
	{
		Run("load GUIAnimatorDemo");
		Assert.False(Shown("Panel"));
		// The button leaves the list while the animations play.
		Run("gui Play Animations", "wait 1");
		Assert.True(Shown("Panel"));
		Assert.DoesNotContain("Play Animations", Engine.GuiButtons);
		// 1 + 3.2 seconds passes the four-second return.
		Run("wait 3.2");
		Assert.Contains("Play Animations", Engine.GuiButtons);
	}
}
