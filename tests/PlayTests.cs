/*
 * Plays short stretches of a level with Box objects, some tagged Spike, Wall or End, lets the Host
 * physics bring them into contact and checks the scripts' answers: velocity, drag, played clips,
 * renderer state, PlayerPrefs counts and level requests. A contact starts when two boxes overlap
 * or touch within 0.001, and each pair sends its enter message once until it separates or a
 * collider is disabled.
 */
using UnityEngine;
using Xunit;

public class PlayTests : Scene
{
	static PlayerController Player(float x, float y)
	{
		// Rigidbody.Move adds no gravity, so the player moves only by its controller, forces and
		// contacts.
		GameObject o = Box("Player", x, y, 1, 1);
		o.AddComponent<Rigidbody>();
		o.AddComponent<AudioSource>();
		PlayerController player = o.AddComponent<PlayerController>();
		player.impact = new AudioClip();
		player.finish = new AudioClip();
		return player;
	}

	[Fact]
	public void FinishingALevelOpensTheNext()
	{
		Application.loadedLevel = 9;
		Player(0, 1.5f);
		Box("End", 0, 0, 4, 1, "End");
		Host.Run(1);
		// Reset clears the scene and cached prefs, so the unlock reads the prefs file and opens
		// only if finishing level 9 was saved there.
		Host.Reset(prefs);
		GameObject level10 = Box("Level 10", 0, 0, 1, 1);
		level10.collider.enabled = false;
		Level10Unlock unlock = new GameObject("Unlock 10").AddComponent<Level10Unlock>();
		unlock.level10Collider = unlock.level10Color = level10;
		Host.Frame();
		Assert.True(level10.collider.enabled);
	}

	[Fact]
	public void PlayerWaitsThenRunsAndJumpsOncePerLanding()
	{
		Box("Floor", 0, -0.5f, 1000, 1);
		PlayerController player = Player(0, 0.5f);
		Host.Run(0.9f);
		// Still at x 0 after 0.9 s; by 1.2 s it runs at 10 while resting with its centre at 0.5 on
		// the floor top at 0.
		Assert.Equal(0, player.transform.position.x, 0.01f);
		Host.Run(0.3f);
		Assert.Equal(10, player.rigidbody.velocity.x);
		Assert.Equal(0.5f, player.transform.position.y, 0.05f);
		Host.Mouse(0, 0, true);
		Host.Run(0.5f);
		Assert.Equal(1, player.jump);
		Assert.Equal(1, PlayerController.totalJumps);
		Assert.Equal(1, PlayerPrefs.GetInt("jump"));
		Host.Run(0.5f);
		Assert.Equal(2, player.jump);
	}

	[Fact]
	public void SpikeCountsOneAttemptAndRespawns()
	{
		PlayerController player = Player(0, 0.6f);
		player.Respawn = new GameObject("Respawn").transform;
		player.Respawn.position = new Vector3(-5, 3, 0);
		Box("Spike", 0, -0.5f, 2, 1, "Spike");
		Host.Run(0.3f);
		Assert.Equal(100, player.rigidbody.drag);
		Assert.Equal(2, PlayerPrefs.GetInt("attempt"));
		Assert.Equal(2, PlayerController.attemptf);
		// Lifting the player clear ends the spike contact and setting its bottom back on the spike
		// top at 0 starts a new one, yet attempt stays 2.
		player.transform.position = new Vector3(0, 3, 0);
		Host.Frame();
		player.transform.position = new Vector3(0, 0.5f, 0);
		Host.Frame();
		Assert.Equal(2, player.attempt);
		Host.Run(0.8f);
		Near(new Vector3(-5, 3, 0), player.transform.position);
		Assert.Equal(100, player.rigidbody.drag);
		Host.Run(1);
		Assert.Equal(0, player.rigidbody.drag);
	}

	[Fact]
	public void EndPlaysTheFinishClipAndOnlyAFastWallHitTheImpact()
	{
		GameObject floor = Box("Floor", 0, -0.5f, 1000, 1);
		// Players sit at z 0, 5 and 10, 5 apart so they never touch; the floor's depth is widened
		// to 100 because a depth of 1 spans only z -0.5 to 0.5.
		floor.collider.size = new Vector3(1000, 1, 100);
		PlayerController slow = Player(0, 0.5f), fast = Player(0, 0.5f), ending = Player(0, 1.5f);
		fast.startspeed = 20;
		fast.transform.position = new Vector3(0, 0.5f, 5);
		ending.transform.position = new Vector3(0, 1.5f, 10);
		Box("Wall", 13, 2, 1, 4, "Wall");
		Box("Wall", 13, 2, 1, 4, "Wall").transform.position = new Vector3(13, 2, 5);
		Box("End", 0, 0.5f, 2, 1, "End").transform.position = new Vector3(0, 0.5f, 10);
		Host.Run(3);
		Assert.Empty(slow.audio.played);
		Assert.Equal(new[] { fast.impact }, fast.audio.played);
		Assert.Equal(new[] { ending.finish }, ending.audio.played);
		Assert.Equal(100, ending.rigidbody.drag);
	}

	[Fact]
	public void FinishOverlayShowsTheCountsAndLoadsTheNextLevel()
	{
		Application.loadedLevel = 4;
		GameObject player = Box("Player", 0, 0, 1, 1);
		player.AddComponent<Rigidbody>();
		player.AddComponent<Finish>().LoadLevel = 5;
		Box("End", 0, 0, 2, 2, "End").collider.isTrigger = true;
		PlayerController.totalJumps = 3;
		PlayerController.attemptf = 2;
		Host.Run(0.4f);
		Assert.True(player.renderer.enabled);
		Host.Run(0.2f);
		Assert.False(player.renderer.enabled);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(new[] { "[II]", "Level Finished", "Jumps: 3", "Attempts: 2", "[>>>]", "[<<<]", "[Restart]" }, Host.drawn);
		// With timeScale 0 no physics steps run, but Update, OnGUI and clicks still do.
		Host.Click(1700, 530);
		Assert.Equal(5, Host.levelRequested);
		Host.Click(950, 305);
		Assert.Equal(4, Host.levelRequested);
	}

	[Fact]
	public void ScoreCountsASpikeAttempt()
	{
		PlayerPrefs.SetInt("attempt", 5);
		GameObject player = Box("Player", 0, 0.6f, 1, 1);
		player.AddComponent<Rigidbody>().velocity = new Vector3(0, -5, 0);
		player.AddComponent<Score>();
		Box("Spike", 0, -0.5f, 2, 1, "Spike");
		// One fixed step at -5 moves the player 0.1 down, its bottom to 0 on the spike's top;
		// depth 0 counts as contact.
		Host.Run(0.2f);
		Assert.Equal(6, PlayerPrefs.GetInt("attempt"));
	}

	[Fact]
	public void SpikeCrashesTheBallWhichComesBackAndEndStopsIt()
	{
		GameObject ball = Box("Ball", 3, 1, 1, 1);
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<AudioSource>();
		rotate spin = ball.AddComponent<rotate>();
		spin.crashSound = new AudioClip();
		spin.popup = new GameObject("Popup");
		spin.popup.transform.position = new Vector3(50, 50, 0);
		GameObject spike = Box("Spike", 3, 1, 1, 1, "Spike");
		spike.collider.isTrigger = true;
		Host.Run(0.5f);
		Assert.Equal(new[] { spin.crashSound }, ball.audio.played);
		Near(ball.transform.position, Host.objects.Find(o => o.name == "Popup(Clone)").transform.position);
		Assert.False(ball.renderer.enabled);
		Host.Run(1);
		Assert.True(ball.renderer.enabled);
		Assert.Equal(0, spin.rotationSpeed);
		Host.Run(1);
		Assert.Equal(700, spin.rotationSpeed);
		spike.tag = "End";
		spike.transform.position = new Vector3(20, 1, 0);
		// Moving the spike away ends the trigger pair, so moving it back sends a fresh
		// OnTriggerEnter, now tagged End.
		Host.Frame();
		spike.transform.position = new Vector3(3, 1, 0);
		Host.Frame();
		Assert.Equal(0, spin.rotationSpeed);
	}

	[Fact]
	public void PauseMenuStopsAndResumesOnAScaledScreen()
	{
		Screen.width = 1280;
		Screen.height = 720;
		new GameObject("Player").AddComponent<Finish>();
		// At 1280 × 720 the button test flips y to 720 - 650 = 70 and maps the point through the
		// inverse of GUI.matrix, which Host resets to identity before each OnGUI.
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
