/*
 * Runs single scripts in a tiny scene and checks their effects on components, PlayerPrefs and Host
 * flags. Host.Run(s) steps round(s / 0.02) frames of 0.02 s, and new scripts start before
 * Time.time leaves 0.
 */
using UnityEngine;
using Xunit;

public class LifeCycleTests : Scene
{
	[Fact]
	public void LicenceQuitsWhenTheGenuineCheckIsUnavailable()
	{
		// Application.genuineCheckAvailable reads false, so one frame is enough for the licence to
		// quit.
		new GameObject("Licence").AddComponent<Licence>();
		Host.Frame();
		Assert.True(Host.quit);
	}

	[Fact]
	public void LevelButtonsOpenOnTheSavedLevelCloseOnZeroAndIgnoreOtherValues()
	{
		// SavedLevel9 = 9 opens level 10; SavedLevel10 = 3 is neither the opening value nor 0, so
		// level 11 keeps its set-up; level 2 has nothing saved, reads 0 and closes.
		PlayerPrefs.SetInt("SavedLevel9", 9);
		PlayerPrefs.SetInt("SavedLevel10", 3);
		GameObject level10 = Box("Level 10", 0, 0, 1, 1), level2 = Box("Level 2", 2, 0, 1, 1), level11 = Box("Level 11", 4, 0, 1, 1);
		level10.collider.enabled = level11.collider.enabled = false;
		level11.renderer.material.color = new Color(1, 0, 0, 1);
		Level10Unlock ten = new GameObject("Unlock 10").AddComponent<Level10Unlock>();
		ten.level10Collider = ten.level10Color = level10;
		Level2Unlock two = new GameObject("Unlock 2").AddComponent<Level2Unlock>();
		two.level2Collider = two.level2Color = level2;
		Level11Unlock eleven = new GameObject("Unlock 11").AddComponent<Level11Unlock>();
		eleven.level11Collider = eleven.level11Color = level11;
		Host.Frame();
		Assert.True(level10.collider.enabled);
		Assert.Equal(Color.white, level10.renderer.material.color);
		Assert.False(level2.collider.enabled);
		Assert.Equal(new Color(0, 0, 0.2f, 0.5f), level2.renderer.material.color);
		Assert.False(level11.collider.enabled);
		Assert.Equal(new Color(1, 0, 0, 1), level11.renderer.material.color);
	}

	[Fact]
	public void CountersShowTheSavedAttemptsAndJumps()
	{
		PlayerPrefs.SetInt("attempt", 4);
		PlayerPrefs.SetInt("jump", 7);
		TextMesh attempts = new GameObject("Attempts").AddComponent<TextMesh>(), jumps = new GameObject("Jumps").AddComponent<TextMesh>();
		attempts.gameObject.AddComponent<Attempt>();
		jumps.gameObject.AddComponent<Jump>();
		Host.Frame();
		Assert.Equal("Attempts:4", attempts.text);
		Assert.Equal("Jumps:7", jumps.text);
	}

	[Fact]
	public void PlayTimeAddsUpAndIsReadBackFromTheFile()
	{
		// 90120 s stored; one second later it is 90121, that is 25 h 2 min 1 s, and the expected
		// "01:02:01" leaves the whole day out of the hours.
		PlayerPrefs.SetFloat("startTime", 24 * 3600 + 3720);
		new GameObject("Score").AddComponent<Score>();
		Host.Run(1);
		Host.Reset(prefs);
		Assert.InRange(PlayerPrefs.GetFloat("startTime"), 90120.5f, 90121.5f);
		Assert.Equal("01:02:01", PlayerPrefs.GetString("PlayerTime"));
	}

	[Fact]
	public void CameraFollowsBehindTheTargetAlongItsOwnYaw()
	{
		GameObject camera = new GameObject("Camera");
		camera.transform.eulerAngles = new Vector3(0, 90, 0);
		SmoothFollow follow = camera.AddComponent<SmoothFollow>();
		Host.Frame();
		Near(Vector3.zero, camera.transform.position);
		follow.target = new GameObject("Ball").transform;
		follow.target.position = new Vector3(2, 1, 0);
		Host.Frame();
		Near(new Vector3(-8, 0.24f, 0), camera.transform.position);
		Assert.Equal(90, camera.transform.eulerAngles.y, 0.01f);
	}

	[Fact]
	public void FpsNeedsAGUITextAndWritesTheAverageRate()
	{
		fps bare = new GameObject("Bare").AddComponent<fps>();
		GUIText text = new GameObject("Counter").AddComponent<GUIText>();
		text.gameObject.AddComponent<fps>();
		// 30 frames of 0.02 s average 1 / 0.02 = 50 frames a second; the bare fps has no GUIText
		// and must disable itself.
		Host.Run(0.6f);
		Assert.False(bare.enabled);
		Assert.Equal("50.00", text.text);
	}

	[Fact]
	public void BallSpinsAboutZ()
	{
		new GameObject("Ball").AddComponent<rotate>();
		Host.Run(0.1f);
		// Five frames at 700 degrees a second turn 70 degrees the negative way; eulerAngles adds
		// 360 to a negative angle, giving 290.
		Assert.Equal(290, Host.objects[0].transform.eulerAngles.z, 0.01f);
	}

	[Fact]
	public void TimedObjectIsDestroyedAfterFiveSeconds()
	{
		GameObject popup = new GameObject("Popup");
		popup.AddComponent<destroyThisTimed>();
		// The five-second delay starts at Time.time 0, so the popup is alive at 4.9 s and gone by
		// 5.1 s.
		Host.Run(4.9f);
		Assert.True(popup);
		Host.Run(0.2f);
		Assert.False(popup);
	}
}
