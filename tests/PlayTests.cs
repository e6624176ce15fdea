using UnityEngine;
using Xunit;

public class PlayTests : Scene
{
	[Fact]
	public void PauseMenuStopsAndResumesOnAScaledScreen()
	{
		Screen.width = 1280;
		Screen.height = 720;
		new GameObject("Player").AddComponent<Finish>();
		Host.Click(60, 650);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Assert.Contains("Pause Menu", Host.drawn);
		Host.Click(633, 354);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Host.Frame();
		Assert.DoesNotContain("Pause Menu", Host.drawn);
		Host.Click(60, 650);
		Host.Click(133, 354);
		Assert.Equal("MainMenu", Host.levelRequested);
	}
}
