// One test a job, driven as the console host drives it (its scenes, taps, triggers, keys and frames),
// then the branches that the jobs rest on. The engine's state is static, so the tests run one at a time.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BelvaLia.Controllers;
using BelvaLia.PhysicsModel;
using CinemaDirector;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test loads a scene and drives it through the console host's own commands, then checks
/// engine and script state. A fixed 1280 by 720 screen is assumed by the overlay test. Some tests
/// check a limit from both sides, with waits just short of and just past it.
/// </summary>
public class JobTests
{
	/// <summary>
	/// Receives everything written to the console, so tests can search and count what the host and
	/// the scripts printed. xUnit makes a new instance for each test, so each test starts with an
	/// empty writer.
	/// </summary>
	readonly StringWriter output = new StringWriter();

	// A freshly loaded scene, cleared PlayerPrefs and the engine's defaults.
	void Load(string scene)
	{
		// Console output is redirected on every load, so when a test loads more than once all its
		// output still goes to the same writer.
		Console.SetOut(output);
		Host.Register();
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		AudioListener.pause = false;
		Application.quitRequested = false;
		// This flag is set through the type, not an object, so it outlives a scene load and is
		// reset here with the other global state.
		parking.show_text = false;
		Application.LoadLevel(scene);
		// One step runs a frame before the test acts. Each gives every script on an active object
		// its Awake and Start before its first message, so the scene's scripts are set up by then.
		PlayerLoop.Step(Host.Frame);
	}

	static void Do(params string[] lines)
	{
		foreach (var line in lines) Host.Do(line);
	}

	static T Get<T>(string name) => Host.Get(name).GetComponent<T>();
	static bool Shown(string name) => Host.Get(name).activeInHierarchy;
	static string Scene => PlayerLoop.scenes[Application.loadedLevel].name;
	/// <summary>
	/// A kinematic Rigidbody stands for the helicopter being held in place during a cutscene.
	/// </summary>
	static bool Held => Get<Rigidbody>("Player").isKinematic;
	static float Engine => Get<HelicopterPhysicsModel>("Engine").EngineForce;
	/// <summary>
	/// Regex.Escape makes the text match literally, so Count is the number of times it appears
	/// anywhere in the output so far.
	/// </summary>
	int Count(string text) => Regex.Matches(output.ToString(), Regex.Escape(text)).Count;

	static void ClearLevel()
	{
		// Catches at each of the three pickups and drops at Drop after each, then waits long
		// enough for the level-clear screen to appear.
		for (int i = 1; i <= 3; i++) Do("enter Pickup" + i, "tap catch" + i, "enter Drop", "tap drop");
		Do("wait 6");
	}

	[Fact]
	public void SoundToggleMutesAndUnmutes()
	{
		Load("level-Main menu");
		Do("tap soundon");
		Assert.Equal(0, PlayerPrefs.GetInt("MusicOn"));
		Assert.True(AudioListener.pause);
		Assert.True(Shown("soundoff"));
		Assert.False(Shown("soundon"));
		Do("tap soundoff");
		Assert.Equal(1, PlayerPrefs.GetInt("MusicOn"));
		Assert.False(AudioListener.pause);
		Assert.True(Shown("soundon"));
		Assert.False(Shown("soundoff"));
	}

	[Fact]
	public void SoundOffWhileTheSoundIsOnChangesNothing()
	{
		Load("level-Main menu");
		Get<mainMenu>("MainMenu").soundOff();
		Assert.Equal(1, PlayerPrefs.GetInt("MusicOn"));
		Assert.False(AudioListener.pause);
		Assert.True(Shown("soundon"));
		Assert.False(Shown("soundoff"));
	}

	[Fact]
	public void LevelSelectSwitchesPanelsAndShowsOnlyUnlockedLevels()
	{
		Load("level-Main menu");
		PlayerPrefs.SetInt("lvl3", 1);
		PlayerPrefs.SetInt("lvl7", 1);
		Do("tap play");
		Assert.False(Shown("MM"));
		Assert.True(Shown("lvl1") && Shown("lvl3"));
		// Only lvl1 and the two levels saved as unlocked are shown, and pro mode stays hidden
		// because its key was never set.
		Assert.False(Shown("lvl2") || Shown("lvl4") || Shown("lvl5") || Shown("promode"));
		Do("tap next");
		Assert.False(Shown("LevelSelect"));
		Assert.True(Shown("lvl7"));
		// The second panel holds levels 6 to 8, and of these only lvl7 was unlocked.
		Assert.False(Shown("lvl6") || Shown("lvl8"));
		Do("tap back2");
		Assert.True(Shown("LevelSelect"));
		Assert.False(Shown("LevelSelect2"));
		Do("tap back");
		Assert.True(Shown("MM"));
		Assert.False(Shown("LevelSelect"));
	}

	[Fact]
	public void LockedLevelCannotBeTapped()
	{
		Load("level-Main menu");
		Do("tap play", "tap lvl2", "wait 2");
		// Tapping a button that is not shown does nothing, and the host reports it instead.
		Assert.Contains("lvl2 is not shown", output.ToString());
		Assert.False(Shown("loading"));
		Assert.Equal("level-Main menu", Scene);
	}

	[Fact]
	public void LevelButtonFillsTheProgressBarThenLoadsItsScene()
	{
		Load("level-Main menu");
		PlayerPrefs.SetInt("lvl5", 1);
		Do("tap play", "tap lvl5");
		Assert.True(Shown("loading"));
		Assert.True(AudioListener.pause);
		Do("wait 0.9");
		Assert.Equal("00%", Get<Text>("tx").text);
		bool full = false;
		// Checks every frame until the scene changes, with a cap of 20 frames, so the short window
		// where the bar reads full is not missed.
		for (int frame = 0; frame < 20 && Scene == "level-Main menu"; frame++)
		{
			full |= Get<Text>("tx").text == "100%" && Get<Image>("fill").fillAmount == 1;
			Do("wait 0.02");
		}
		Assert.True(full);
		Assert.Equal("level5", Scene);
	}

	[Fact]
	public void NextLevelLoadsTheFollowingBuildIndex()
	{
		Load("level-8");
		Host.Get("LevelClear").SetActive(true);
		// One frame passes first, so the newly activated LevelClear's scripts get Awake and Start
		// before the tap reaches them.
		Do("wait 0.02", "tap nextlevel");
		Assert.True(Shown("loading"));
		Assert.Equal(1, Time.timeScale);
		Do("wait 1.2");
		Assert.Equal("level-promode", Scene);
	}

	[Fact]
	public void MoreAppsPrintsTheStoreAddressAndQuitEndsTheRun()
	{
		Load("level-Main menu");
		// Feeds the host three commands through stdin. status comes after quit, so the missing
		// timeScale text shows the run ended before reading it.
		Console.SetIn(new StringReader("tap moreapps\ntap quit\nstatus\n"));
		Host.Main(new string[0]);
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio (no browser here: nothing opened)", output.ToString());
		Assert.True(Application.quitRequested);
		Assert.DoesNotContain("timeScale", output.ToString());
	}

	[Fact]
	public void PauseFreezesTheLevelOnceAndResumeUndoesIt()
	{
		Load("level1");
		Do("tap pause");
		Assert.Equal(0, Time.timeScale);
		Assert.False(Shown("HUD"));
		Assert.True(Shown("PauseMenu"));
		Assert.True(AudioListener.pause);
		Assert.Equal(1, PlayerPrefs.GetInt("Pause"));
		Do("tap resume");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Shown("HUD"));
		Assert.False(Shown("PauseMenu"));
		Assert.False(AudioListener.pause);
		Do("tap pause");
		// A second pause in the same level does not ask for the ad again.
		Assert.Equal(1, Count("pause ad asked for"));
	}

	[Fact]
	public void PauseMenuRestartsOrLeavesWithTimeAndAudioOn()
	{
		Load("level-7");
		PlayerPrefs.SetInt("MusicOn", 1);
		// The scene name is the same before and after a restart, so the load counter is what shows
		// the scene was really rebuilt.
		int loads = PlayerLoop.loads;
		Do("tap pause", "tap restart");
		Assert.Equal(loads + 1, PlayerLoop.loads);
		Assert.Equal("level-7", Scene);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Do("tap pause", "tap mainmenu");
		Assert.Equal("level-Main menu", Scene);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void ThirdDropClearsTheLevelAndUnlocksTheNext()
	{
		Load("level1");
		ClearLevel();
		Assert.True(Shown("LevelClear") && Shown("NextMenu"));
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Assert.Equal(1, Count("level-clear ad asked for"));
		Assert.Equal(1, PlayerPrefs.GetInt("LevelClear"));
		Do("tap pause", "tap mainmenu", "tap play");
		Assert.True(Shown("lvl2"));
		Do("tap lvl2", "wait 1.2");
		Assert.Equal("level2", Scene);
	}

	[Fact]
	public void ClearingLevel8UnlocksProMode()
	{
		Load("level-8");
		ClearLevel();
		Assert.Equal(1, PlayerPrefs.GetInt("promode"));
		Do("tap pause", "tap mainmenu", "tap play", "tap promode", "wait 1.2");
		Assert.Equal("level-promode", Scene);
	}

	[Fact]
	public void GameOverStopsTheElapsedTime()
	{
		Load("level1");
		Do("wait 2.5", "enter Danger", "wait 1.1");
		Assert.True(Get<gameoverEnableScript>("GameOver").GO);
		// 2.5 s plus the 1.1 s after entering Danger, plus the load frame, comes to just over 3 s,
		// and the clock shows whole seconds.
		Assert.Equal("0:03", Get<Text>("Time").text);
		Do("wait 5");
		// Five more seconds leave the clock unchanged because the game is over.
		Assert.Equal("0:03", Get<Text>("Time").text);
	}

	[Fact]
	public void CountdownShowsMinutesAndSecondsWhiteThenGreen()
	{
		Load("level-promode");
		var text = Get<Text>("Timer");
		// set writes the field directly. The following one-frame wait lets Update redraw the text.
		// 125.7 s shows as 2 minutes and 5 seconds, with the fraction dropped.
		Do("set Timer timer 125.7", "wait 0.02");
		Assert.Equal("2:05", text.text);
		Assert.Equal(new Color(1, 1, 1), text.color);
		Do("set Timer timer 45", "wait 0.02");
		Assert.Equal("0:45", text.text);
		Assert.Equal(0.196, text.color.r, 3);
		Assert.Equal(0.588, text.color.g, 3);
		Assert.Equal(0, text.color.b);
	}

	[Fact]
	public void CountdownAtZeroEndsTheGame()
	{
		Load("level-promode");
		// The timer starts at 0.01 s, so a 0.1 s wait takes it past zero.
		Do("set Timer timer 0.01", "wait 0.1");
		Assert.True(Shown("GameOver"));
		Assert.False(Shown("Timer"));
		Assert.Equal(1, PlayerPrefs.GetInt("GameOver"));
	}

	[Fact]
	public void PickupCatchBoardsTheSurvivorsAndHoldsTheHelicopter()
	{
		Load("level1");
		Do("enter Marker", "enter Pickup1");
		Assert.True(Shown("catch1"));
		Do("tap catch1");
		Assert.Equal(1, Count("Cutscene Boarding plays"));
		Assert.False(Shown("LastPoint") || Shown("Pickup1") || Shown("catch1"));
		Assert.True(Shown("DestPoint"));
		Assert.True(Held);
		// The hold ends at about 15 s. The invoke and coroutine checks allow PlayerLoop's small
		// slack, so 14.9 s is still held and 15.1 s is not.
		Do("wait 14.9");
		Assert.True(Held);
		Do("wait 0.2");
		Assert.False(Held);
	}

	[Fact]
	public void PickupButtonFollowsTheTriggerAndPick0PlaysTheVoiceOnly()
	{
		Load("level1");
		Do("enter Pickup2");
		Assert.True(Shown("catch2"));
		Do("exit Pickup2", "wait 0.1");
		Assert.False(Shown("catch2"));
		// With pick at 0, a catch only plays the voice cutscene, and the pickup and the hold are
		// left as they were.
		Do("set Pickup2 pick 0", "enter Pickup2", "tap catch2");
		Assert.Equal(1, Count("Cutscene Voice plays"));
		Assert.Equal(0, Count("Boarding"));
		Assert.True(Shown("Pickup2"));
		Assert.False(Held);
	}

	[Fact]
	public void PickPointBoardsAndHoldsTheHelicopter()
	{
		Load("level1");
		Do("enter Pick", "tap catch4");
		Assert.Equal(1, Count("Cutscene Boarding plays"));
		Assert.False(Shown("PickMarker"));
		Assert.True(Shown("DestPoint"));
		Do("wait 14.9");
		Assert.False(Shown("catch4"));
		Assert.True(Held);
		Do("wait 0.2");
		Assert.False(Held);
	}

	[Fact]
	public void FirstTwoDropsLetThePickupsPickAgainAndTheThirdPlaysTheFinal()
	{
		Load("level1");
		var pickups = new[] { "Pickup1", "Pickup2", "Pickup3" }.Select(Get<pickup>).ToArray();
		Do("enter Pickup1", "tap catch1", "enter Pickup2", "tap catch2", "enter Pickup3", "tap catch3");
		Assert.All(pickups, p => Assert.Equal(0, p.pick));
		Do("enter Drop", "tap drop");
		Assert.Equal(1, Count("Cutscene DropOff plays"));
		Assert.All(pickups, p => Assert.Equal(1, p.pick));
		Assert.False(Shown("drop"));
		// Final's duration is raised to 20 s and then 15.1 s pass. This shows that the second drop
		// plays DropOff again rather than Final.
		Do("enter Drop", "tap drop", "set Final duration 20", "wait 15.1");
		Assert.Equal(2, Count("Cutscene DropOff plays"));
		Assert.Equal(0, Count("Cutscene Final plays"));
		Do("enter Drop", "tap drop");
		Assert.Equal(1, Count("Cutscene Final plays"));
		// The Final hold ends at about 10 s, so the check is made at 9.9 s and again at 10.1 s.
		Do("wait 9.9");
		Assert.True(Held);
		Do("wait 0.2");
		Assert.False(Held);
	}

	[Fact]
	public void DropsAfterTheThirdRepeatTheFinal()
	{
		Load("level1");
		// Starting the count at 2 makes both drops play Final, and the count stays at 2
		// afterwards.
		Do("set Drop count 2", "enter Drop", "tap drop", "enter Drop", "tap drop");
		Assert.Equal(2, Count("Cutscene Final plays"));
		Assert.Equal(2, Get<putDown>("Drop").count);
	}

	[Fact]
	public void ProModeCatchHoldsTheHelicopterAndMovesTheCampAlongTheDots()
	{
		Load("level-promode");
		Do("enter Camp", "tap catch");
		Assert.Equal(0, Get<count>("count").canpick);
		Assert.Equal(1, Count("Cutscene Boarding plays"));
		Assert.True(Held);
		var camp = Host.Get("Camp").transform;
		var start = camp.position;
		// The camp stays in place until about 13.5 s after the catch and then moves to the dot
		// given by its range. Range 5 takes it to Dot5, and range is then reset to 0.
		Do("wait 13.4");
		Assert.Equal(start, camp.position);
		Do("wait 0.2");
		Assert.Equal(Host.Get("Dot0").transform.position, camp.position);
		Do("set Camp range 5", "set count canpick 1", "enter Camp", "tap catch", "wait 13.6");
		Assert.Equal(Host.Get("Dot5").transform.position, camp.position);
		Assert.Equal(0, Get<pickup_promode>("Camp").range);
	}

	[Fact]
	public void ProModeCatchWithoutPermissionPlaysTheVoiceOnly()
	{
		Load("level-promode");
		Do("set count canpick 0", "enter Camp", "tap catch");
		Assert.Equal(1, Count("Cutscene Voice plays"));
		Assert.Equal(0, Count("Boarding"));
		Assert.False(Held);
		Assert.True(Shown("CampMarker"));
	}

	[Fact]
	public void ProModeDropScoresExtendsTheTimerAndAllowsPicking()
	{
		Load("level-promode");
		Do("set Pickup1 pick 0", "set count canpick 0", "set Timer timer 10", "enter Drop", "tap drop");
		// Each drop adds 4 to the score and about 40 s to the timer, so 10 s becomes about 50 s.
		// InRange allows for the frame's float step.
		Assert.Equal("4", Get<Text>("Score").text);
		Assert.InRange(Get<TimerClass>("Timer").timer, 49.9f, 50f);
		Assert.Equal(1, Get<count>("count").canpick);
		Assert.Equal(1, Get<pickup>("Pickup1").pick);
		Do("enter Drop", "tap drop");
		Assert.Equal("8", Get<Text>("Score").text);
	}

	[Fact]
	public void HitRunsTheEngineDownThenEndsTheGame()
	{
		Load("level1");
		Do("enter Rock");
		// The engine force drops from 300 to 299 at once on a hit and reaches 0 in about 6 s. Game
		// over follows about 5 s after that, so it is checked at 10.88 s and 11.08 s.
		Assert.Equal(299, Engine);
		Assert.True(Get<AudioSource>("CrashSound").isPlaying);
		Do("wait 5.98");
		Assert.Equal(0, Engine);
		Do("wait 4.9");
		Assert.False(Shown("GameOver"));
		Do("wait 0.2");
		Assert.True(Shown("GameOver"));
		Assert.Equal(0, Engine);
	}

	[Fact]
	public void HitIgnoresOtherTags()
	{
		Load("level1");
		Do("enter Marker", "wait 0.1");
		Assert.Equal(300, Engine);
		Assert.False(Get<AudioSource>("CrashSound").isPlaying);
	}

	[Fact]
	public void DangerZoneCutsTheEngineAndEndsTheGame()
	{
		Load("level1");
		Do("enter Danger");
		Assert.Equal(0, Engine);
		Assert.False(Get<FollowTargetCamera>("Camera").enabled);
		Assert.True(Shown("Smoke"));
		Assert.False(Get<AudioSource>("EngineSound").isPlaying);
		Assert.False(Shown("GameOver"));
		Do("wait 1");
		Assert.True(Shown("GameOver"));
	}

	[Fact]
	public void DangerZoneIgnoresOtherColliders()
	{
		Load("level1");
		// Sends the trigger message by hand with the Rock's collider, which is not the player's,
		// so nothing should react.
		Host.Get("Danger").SendMessage("OnTriggerEnter", Get<Collider>("Rock"));
		Do("wait 1.1");
		Assert.Equal(300, Engine);
		Assert.True(Get<FollowTargetCamera>("Camera").enabled);
		Assert.False(Shown("Smoke") || Shown("GameOver"));
	}

	[Fact]
	public void CrashWithTheEngineOffWrecksTheHelicopter()
	{
		Load("level1");
		// A crash wrecks the helicopter only when the engine force is already 0.
		Do("set Engine EngineForce 0", "hit Ground");
		Assert.False(Get<HelicopterPlayerController>("Player").enabled);
		Assert.False(Get<FollowTargetCamera>("Camera").enabled);
		Assert.True(Shown("Wreck1") && Shown("Wreck2") && Shown("Wreck3") && Shown("Wreck4"));
		Assert.False(Get<AudioSource>("EngineSound").isPlaying);
	}

	[Fact]
	public void CrashWithTheEngineRunningDoesNothing()
	{
		Load("level1");
		Do("hit Ground");
		Assert.True(Get<HelicopterPlayerController>("Player").enabled);
		Assert.False(Shown("Wreck1"));
		Assert.True(Get<AudioSource>("EngineSound").isPlaying);
	}

	[Fact]
	public void MarkerShowsTheLastPointWhileInside()
	{
		Load("level1");
		Do("enter Marker");
		Assert.True(Shown("LastPoint"));
		Do("exit Marker");
		Assert.False(Shown("LastPoint"));
	}

	[Fact]
	public void DayTurnsToNightInSteps()
	{
		Load("level1");
		var light = Get<Light>("Sun");
		Do("wait 10.1");
		// The light dims in steps: 0.9 after 10 s, the spotlight comes on by 70 s, and by 90 s the
		// light is at 0 and the fire is shown.
		Assert.Equal(0.9, light.intensity, 3);
		Do("wait 60");
		Assert.True(Shown("Spotlight"));
		Assert.False(Shown("Fire"));
		Do("wait 20");
		Assert.Equal(0, light.intensity);
		Assert.True(Shown("Fire"));
	}

	[Fact]
	public void MaterialsDimToAFixedGrey()
	{
		Load("level1");
		var city = Get<matColor>("City").mat;
		Assert.Equal(new Color(0.2f, 0.2f, 0.2f), Get<matColorBlack>("Windows").mat.GetColor("_EmisColor"));
		Assert.Equal(new Color(1, 1, 1), city.GetColor("_EmisColor"));
		Do("wait 10.1");
		Assert.Equal(0.9, city.GetColor("_EmisColor").g, 3);
		Do("wait 100");
		Assert.Equal(0.2, city.GetColor("_EmisColor").r, 3);
		Assert.Equal(0.2, city.GetColor("_EmisColor").b, 3);
	}

	static Vector3 Forward(string name) => Host.Get(name).transform.rotation * Vector3.forward;

	[Fact]
	public void CameraTurnsTowardThePlayerAboutTheVerticalAxis()
	{
		Load("level1");
		Host.Get("Player").transform.position = new Vector3(30, 5, 0);
		Do("wait 3");
		// While smoothing, the camera turns only about the vertical axis. After 3 s its forward
		// direction is 45 degrees between x and z, with no y part.
		Assert.Equal(0.707, Forward("Camera").x, 3);
		Assert.Equal(0, Forward("Camera").y, 3);
		Assert.Equal(0.707, Forward("Camera").z, 3);
		Do("set Camera smooth false", "wait 0.02");
		// With smoothing off the camera looks straight at the player. The expected direction (30,
		// -10, 30) is divided by the square root of 30² + 10² + 30² = 1900 to make it a unit
		// vector.
		var expected = new Vector3(30, -10, 30) * (1 / MathF.Sqrt(1900));
		Assert.Equal(expected.x, Forward("Camera").x, 3);
		Assert.Equal(expected.y, Forward("Camera").y, 3);
	}

	[Fact]
	public void CameraWithoutATargetKeepsItsRotation()
	{
		Load("level1");
		Get<lookAtTarget>("Camera").Target = null;
		var rotation = Host.Get("Camera").transform.rotation;
		Host.Get("Player").transform.position = new Vector3(30, 5, 0);
		Do("wait 1");
		Assert.Equal(rotation, Host.Get("Camera").transform.rotation);
	}

	[Fact]
	public void RotorOrbitsThePlayerByItsSpeedEachFrame()
	{
		Load("level1");
		var centre = Host.Get("Player").transform.position;
		var before = Host.Get("Rotor").transform.position - centre;
		Do("wait 0.02");
		var after = Host.Get("Rotor").transform.position - centre;
		Assert.Equal(Math.Sqrt(before.x * before.x + before.z * before.z), Math.Sqrt(after.x * after.x + after.z * after.z), 3);
		// One frame turns the rotor 3 degrees around the player, and its distance and height stay
		// the same.
		Assert.Equal(3, (Math.Atan2(after.x, after.z) - Math.Atan2(before.x, before.z)) * 180 / Math.PI, 3);
		Assert.Equal(before.y, after.y, 3);
	}

	[Fact]
	public void WaterScrollsByTheRateTimesTheTime()
	{
		Load("level1");
		Do("wait 1");
		var offset = Get<Renderer>("Water").material.GetTextureOffset("_MainTex");
		// The offset grows with the total time, and that total includes the frame stepped by Load
		// as well as the 1 s wait.
		Assert.Equal(1.02, offset.x, 3);
		Assert.Equal(0, offset.y);
	}

	[Fact]
	public void HelicopterStartsAtARandomStartOrWhereItStood()
	{
		var places = new System.Collections.Generic.HashSet<Vector3>();
		// The set must match all six places exactly, so each start and the standing position must
		// come up at least once in 100 loads.
		for (int i = 0; i < 100; i++)
		{
			Load("level1");
			places.Add(Host.Get("Player").transform.position);
		}
		var allowed = new[] { "Start1", "Start2", "Start3", "Start4", "Start5" }.Select(n => Host.Get(n).transform.position).Append(new Vector3(0, 5, 0));
		Assert.Equal(allowed.ToHashSet(), places);
	}

	[Fact]
	public void TabFreezesTimeAndF6WritesAScreenshot()
	{
		Load("level-Main menu");
		// Keys count for one frame only, since Input.down is cleared at the end of each Step. The
		// wait also runs Update.
		Do("key Tab", "wait 0.1");
		Assert.Equal(0, Time.timeScale);
		// At time scale 0 Step adds no time, but Update still runs, so the second Tab is still
		// seen.
		Do("key Tab");
		Assert.Equal(1, Time.timeScale);
		// The file is deleted first, so finding it afterwards shows that F6 wrote it.
		File.Delete("Screenshot1.png");
		Do("key F6");
		Assert.True(File.Exists("Screenshot1.png"));
	}

	[Fact]
	public void TapToContinueLoadsTheMainMenu()
	{
		Load("level1");
		Do("enter Danger", "wait 1", "tap continue");
		Assert.Equal("level-Main menu", Scene);
	}

	[Fact]
	public void ObjectiveOverlayIsDrawnFor4Seconds()
	{
		Load("level1");
		Do("set Parking show_text true", "wait 0.02");
		// GUI.drawn is cleared at the start of each Step and filled during OnGUI, so it holds only
		// the last frame's drawing.
		Assert.Equal(new[] { "semi transparent", "obj2" }, GUI.drawn.Select(d => d.image.name));
		Assert.Equal(new Rect(0, 0, 1280, 720), GUI.drawn[0].position);
		// The objective panel sits at 0.78 and 0.12 of the screen and is 0.2 by 0.6 of its size,
		// which on 1280 by 720 is 998.4, 86.4, 256 and 432.
		Assert.Equal(new Rect(1280 * 0.78f, 720 * 0.12f, 1280 * 0.2f, 720 * 0.6f), GUI.drawn[1].position);
		Do("wait 4");
		Assert.False(parking.show_text);
		Assert.Empty(GUI.drawn);
	}

	[Fact]
	public void HoldButtonInputIs1WhilePressed()
	{
		Load("level1");
		// down and up press and release the hold button. Its input is 1 only while it is held
		// down.
		Do("down Lift");
		Assert.Equal(1, Get<UIbutn>("Lift").input);
		Do("up Lift");
		Assert.Equal(0, Get<UIbutn>("Lift").input);
	}
}
