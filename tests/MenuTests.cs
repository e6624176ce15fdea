/*
 * Drives the main menu through one collider box: Press renames it and clicks the screen centre, so
 * each test picks a menu button by name. Results are read from Time, AudioListener, PlayerPrefs,
 * panel positions and what the Host recorded: level requests, evaluated script, drawn GUI text and
 * quitting.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	readonly LoadingScreenOnClick menu;
	readonly GameObject button;

	public MenuTests()
	{
		button = Box("Levels", 0, 0, 1, 1);
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		menu = new GameObject("Menu").AddComponent<LoadingScreenOnClick>();
		menu.Easy = new GameObject("Easy panel");
		menu.Medium = new GameObject("Medium panel");
		menu.MainMenu = new GameObject("Main panel");
		menu.Stats = new GameObject("Stats panel");
		menu.smooth = 5;
	}

	void Press(string name)
	{
		button.name = name;
		// (960, 540) is the middle of the 1920 × 1080 screen, so the camera's ray starts at (0, 0,
		// -10), runs along +z and hits the 1 × 1 box at the origin; Click spends a press frame and
		// a release frame.
		Host.Click(960, 540);
	}

	[Fact]
	public void PanelsEaseToTheTargetsOfEachButton()
	{
		Time.timeScale = 0;
		AudioListener.pause = true;
		menu.Easy.transform.position = new Vector3(30, 0, 0);
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.Equal(300, Application.targetFrameRate);
		Press("Levels");
		Host.Frame();
		// One Lerp step of smooth × deltaTime = 5 × 0.02 = 0.1 from 30 toward 0 leaves 27.
		Assert.Equal(27, menu.Easy.transform.position.x, 0.01f);
		Host.Run(3);
		Near(Vector3.zero, menu.Easy.transform.position);
		Near(new Vector3(-30, 0, 0), menu.MainMenu.transform.position);
		Near(new Vector3(-30, 0, 0), menu.Stats.transform.position);
		Press("Back");
		Host.Run(3);
		Near(new Vector3(30, 0, 0), menu.Easy.transform.position);
		Near(Vector3.zero, menu.MainMenu.transform.position);
	}

	[Fact]
	public void LevelButtonsAndNewGameLoadTheirScene()
	{
		Press("Level 17");
		Assert.Equal("Level 17", Host.levelRequested);
		Press("New Game");
		Assert.Equal("Level 1", Host.levelRequested);
	}

	[Fact]
	public void ResetDeletesTheCounts()
	{
		PlayerPrefs.SetInt("attempt", 6);
		PlayerPrefs.SetInt("jump", 9);
		TextMesh attempts = new GameObject("Attempts").AddComponent<TextMesh>();
		attempts.gameObject.AddComponent<Attempt>();
		new GameObject("Stats screen").AddComponent<Stats>();
		Press("Reset");
		Host.Frame();
		Assert.False(PlayerPrefs.HasKey("attempt"));
		Assert.False(PlayerPrefs.HasKey("jump"));
		Assert.Equal("Attempts:0", attempts.text);
		Assert.Equal(new[] { "Attempts:0", "Jumps:0" }, Host.drawn);
	}

	[Fact]
	public void StoreLinkOpensAWindow()
	{
		Press("Google");
		Assert.StartsWith("window.open('https://", Host.evaluated);
	}

	[Fact]
	public void ExitGameQuits()
	{
		Press("ExitGame");
		// Quitting completes within the release frame: OnApplicationQuit, a prefs save, then
		// Host.quit.
		Assert.True(Host.quit);
	}

	[Fact]
	public void OnlyAReleaseOverAColliderCounts()
	{
		button.name = "ExitGame";
		// This ray starts near (-7.96, -4.07): x = (100/1920 - 0.5) × 17.78, the view width 10 ×
		// 1920 / 1080, and y = (100/1080 - 0.5) × 10, well off the box.
		Host.Click(100, 100);
		Host.Mouse(960, 540, true);
		Host.Run(0.5f);
		Assert.False(Host.quit);
		Host.Mouse(960, 540, false);
		// Holding over the box for 0.5 s did nothing; only this release frame quits.
		Host.Frame();
		Assert.True(Host.quit);
	}

	[Fact]
	public void SoundButtonFlipsAndStoresTheVolume()
	{
		PlayerPrefs.SetInt("Sound", 0);
		Sound sound = new GameObject("Sound toggle").AddComponent<Sound>();
		sound.SoundColor = button;
		Host.Frame();
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(new Color(0, 0, 0.2f, 0.5f), button.renderer.material.color);
		Press("Sound");
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(new Color(0, 0.5f, 1, 1), button.renderer.material.color);
		Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
		Press("Sound");
		Assert.Equal(0, AudioListener.volume);
		// Reset empties the cached prefs, so the last read comes from the prefs file.
		Host.Reset(prefs);
		Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
	}

	[Fact]
	public void StatsScreenLabelsTheSavedCounts()
	{
		PlayerPrefs.SetInt("attempt", 3);
		PlayerPrefs.SetInt("jump", 12);
		new GameObject("Stats screen").AddComponent<Stats>();
		Host.Frame();
		Assert.Equal(new[] { "Attempts:3", "Jumps:12" }, Host.drawn);
	}
}
