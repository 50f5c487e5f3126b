// The build settings and the game's scenes, made in code as the engine's scene files would make them
// (those are not written): every script placed, its fields wired to objects of the same scene.
using System;
using System.Linq;
using BelvaLia.Controllers;
using BelvaLia.PhysicsModel;
using CinemaDirector;
using UnityEngine;
using UnityEngine.UI;

public static partial class Host
{
	public static void Register()
	{
		// Registers once: index 0 is the main menu, 1 to 8 the eight rescue levels, 9 the pro-mode
		// level, so LoadLevel(0) in Main starts at the menu.
		if (PlayerLoop.scenes.Count > 0) return;
		PlayerLoop.scenes.Add(("level-Main menu", MainMenu));
		foreach (var level in new[] { "level1", "level2", "level3", "level4", "level5", "level6", "level-7", "level-8" })
			PlayerLoop.scenes.Add((level, () => Rescue(false)));
		PlayerLoop.scenes.Add(("level-promode", () => Rescue(true)));
	}

	/// <summary>
	/// parent only makes the object hide with its parent; a shown object inside a hidden parent
	/// still counts as hidden.
	/// </summary>
	static GameObject Obj(string name, GameObject parent = null, bool shown = true, float x = 0, float y = 0, float z = 0, string tag = "Untagged")
	{
		var o = new GameObject(name) { tag = tag };
		o.transform.parent = parent?.transform;
		o.transform.position = new Vector3(x, y, z);
		o.SetActive(shown);
		return o;
	}

	/// <summary>
	/// The object gets no script; the tap command finds click in buttons and calls it.
	/// </summary>
	static GameObject Button(string name, GameObject panel, Action click, bool shown = true)
	{
		var button = Obj(name, panel, shown);
		buttons[button] = click;
		return button;
	}

	/// <summary>
	/// A trigger stands at height 0 with a Collider, so enter, exit and hit accept it.
	/// </summary>
	static GameObject Trigger(string name, float x, float z, string tag = "Untagged")
	{
		var o = Obj(name, x: x, z: z, tag: tag);
		o.AddComponent<Collider>();
		return o;
	}

	/// <summary>
	/// Play makes CutsceneFinished fire after that many seconds of game time.
	/// </summary>
	static Cutscene Scene(string name, float seconds)
	{
		var cutscene = Obj(name).AddComponent<Cutscene>();
		cutscene.duration = seconds;
		return cutscene;
	}

	static void MainMenu()
	{
		// Clearing drops the previous scene's buttons, so only this scene's can be tapped.
		buttons.Clear();
		var menu = Obj("MainMenu").AddComponent<mainMenu>();
		menu.gameObject.AddComponent<takeScreenshot>();
		var mm = menu.MM = Obj("MM");
		// Both select pages start hidden; on the first, only lvl1, next and back start shown, and
		// the hidden buttons are handed to the menu's fields.
		var select = menu.lvlselectMenu = Obj("LevelSelect", shown: false);
		var select2 = menu.lvlselectMenu2 = Obj("LevelSelect2", shown: false);
		menu.loading = Obj("loading", shown: false);
		menu.fill = Obj("fill", menu.loading).AddComponent<Image>();
		menu.tx = Obj("tx", menu.loading).AddComponent<Text>();
		// Each click is bound to this menu instance when the scene is built.
		Button("play", mm, menu.play);
		Button("moreapps", mm, menu.moreAppsButn);
		Button("quit", mm, menu.QuitButn);
		menu.soundon = Button("soundon", mm, menu.soundOn);
		// soundon starts shown and soundoff hidden.
		menu.soundoff = Button("soundoff", mm, menu.soundOff, false);
		Button("lvl1", select, menu.lvl1);
		menu.lvl2 = Button("lvl2", select, menu.lvl02, false);
		menu.lvl3 = Button("lvl3", select, menu.lvl03, false);
		menu.lvl4 = Button("lvl4", select, menu.lvl04, false);
		menu.lvl5 = Button("lvl5", select, menu.lvl05, false);
		menu.promode = Button("promode", select, menu.promode01, false);
		Button("next", select, menu.nxtButn);
		Button("back", select, menu.backbutn);
		menu.lvl6 = Button("lvl6", select2, menu.lvl06, false);
		menu.lvl7 = Button("lvl7", select2, menu.lvl07, false);
		menu.lvl8 = Button("lvl8", select2, menu.lvl08, false);
		Button("back2", select2, menu.backbutn2);
	}

	// level1 to level-8, and with pro, level-promode.
	static void Rescue(bool pro)
	{
		buttons.Clear();
		// Touch finds the helicopter by the name Player; the tag Player is set as well.
		var player = Obj("Player", y: 5, tag: "Player");
		player.AddComponent<Rigidbody>();
		player.AddComponent<Collider>();
		player.AddComponent<HelicopterPlayerController>();
		// The engine model sits on its own object tagged ss, with EngineForce 300.
		Obj("Engine", tag: "ss").AddComponent<HelicopterPhysicsModel>().EngineForce = 300;
		var engineSound = Obj("EngineSound").AddComponent<AudioSource>();
		// The engine sound is playing from the start; the crash sound is not.
		engineSound.Play();
		var crashSound = Obj("CrashSound").AddComponent<AudioSource>();
		var camera = Obj("Camera", y: 15, z: -30);
		camera.AddComponent<FollowTargetCamera>();
		camera.AddComponent<lookAtTarget>().Target = player.transform;

		var hud = Obj("HUD");
		Obj("Lift", hud).AddComponent<UIbutn>();
		var time = Obj("Time", hud);
		time.AddComponent<Text>();
		// GameOver starts hidden, so its continue button can be tapped only once something shows
		// it.
		var gameOver = Obj("GameOver", shown: false);
		var gameOverScript = gameOver.AddComponent<gameoverEnableScript>();
		Button("continue", gameOver, gameOver.AddComponent<taptocont>().tap);
		var ads = Obj("Ads").AddComponent<AdsManager>();
		var menus = Obj("Menus").AddComponent<pausemenu>();
		// The pause menu and LevelClear share one AdsManager.
		menus.adCallerScript = ads;
		menus.PM = Obj("PauseMenu", shown: false);
		menus.GUI = hud;
		menus.loading = Obj("loading", shown: false);
		menus.fill = Obj("fill", menus.loading).AddComponent<Image>();
		menus.tx = Obj("tx", menus.loading).AddComponent<Text>();
		// pause sits in the HUD; resume, restart and mainmenu sit in the hidden PauseMenu and hide
		// with it.
		Button("pause", hud, menus.pauseButn);
		Button("resume", menus.PM, menus.resumeButn);
		Button("restart", menus.PM, menus.restartbutn);
		Button("mainmenu", menus.PM, menus.mainmenuButn);
		var levelClear = Obj("LevelClear", shown: false).AddComponent<nextLevelEnableScript>();
		levelClear.adCallerScript = ads;
		// NextMenu is hidden and inside hidden LevelClear, so nextlevel needs both shown; its
		// click calls the pause menu's nextlevelButn.
		levelClear.NM = Obj("NextMenu", levelClear.gameObject, false);
		Button("nextlevel", levelClear.NM, menus.nextlevelButn);

		// The crash script is on the Player itself, so hit Rock sends OnCollisionEnter to it.
		var crash = player.AddComponent<destroy>();
		crash.Heli = player.transform;
		crash.aud = crashSound;
		crash.Gameover = gameOver;
		var start = player.AddComponent<startPos>();
		// Five start points at height 5: x 40, x -40, z 40, z -40, and x 40 with z 40.
		start.temp1 = Obj("Start1", x: 40, y: 5).transform;
		start.temp2 = Obj("Start2", x: -40, y: 5).transform;
		start.temp3 = Obj("Start3", y: 5, z: 40).transform;
		start.temp4 = Obj("Start4", y: 5, z: -40).transform;
		start.temp5 = Obj("Start5", x: 40, y: 5, z: 40).transform;

		// Durations in seconds: Boarding 4, Voice 2, DropOff 4, Final 5.
		var boarding = Scene("Boarding", 4);
		var voice = Scene("Voice", 2);
		var dropOff = Scene("DropOff", 4);
		var final = Scene("Final", 5);
		// The end of Final shows LevelClear, joining what the cutscene's timeline does at its end.
		final.CutsceneFinished += (sender, e) => levelClear.gameObject.SetActive(true);
		var lastPoint = Obj("LastPoint", shown: false);
		var destPoint = Obj("DestPoint", shown: false);
		var pickups = new pickup[3];
		for (int i = 0; i < 3; i++)
		{
			// The three pickups stand at x = 60 × (i − 1), that is -60, 0 and 60, all at z 80,
			// with hidden buttons catch1 to catch3.
			var point = pickups[i] = Trigger("Pickup" + (i + 1), 60 * (i - 1), 80).AddComponent<pickup>();
			point.pick = 1;
			point.butn = Button("catch" + (i + 1), hud, point.catchbutn, false);
			point.Ontriiger = point.gameObject;
			point.lastpoint = lastPoint;
			point.DestPoint = destPoint;
			// All pickups share one Boarding and one Voice cutscene, and one LastPoint and
			// DestPoint.
			point.cutscene = boarding;
			point.voice = voice;
			point.heli = player;
		}
		var pick = Trigger("Pick", 0, 120).AddComponent<pick>();
		pick.butn = Button("catch4", hud, pick.catchbutn, false);
		// Its Ontriiger is a separate PickMarker with no collider, and it gets no voice.
		pick.Ontriiger = Obj("PickMarker", x: 0, z: 120);
		pick.lastpoint = lastPoint;
		pick.DestPoint = destPoint;
		pick.cutscene = boarding;
		pick.heli = player;

		Trigger("Marker", 0, -60).AddComponent<markerOn>().lastpoint = lastPoint;
		// Rock has only its tag, hit, and no script.
		Trigger("Rock", 30, 30, "hit");
		var danger = Trigger("Danger", -30, 30).AddComponent<heliDestroy>();
		danger.heli = player;
		danger.cam = camera;
		danger.pp = Obj("Smoke", shown: false);
		danger.aud = engineSound;
		danger.GameOver = gameOver;
		// Ground at the origin, like Danger, gets the Player, the camera and the engine sound.
		var ground = Trigger("Ground", 0, 0).AddComponent<heliDestroySolidSurface>();
		ground.heli = player;
		ground.cam = camera;
		ground.pp = Obj("Wreck1", shown: false);
		ground.pp2 = Obj("Wreck2", shown: false);
		ground.pp3 = Obj("Wreck3", shown: false);
		ground.pp4 = Obj("Wreck4", shown: false);
		ground.aud = engineSound;

		var sun = Obj("Sun").AddComponent<DayToNight>();
		sun.DL = sun.gameObject.AddComponent<Light>();
		sun.fire = Obj("Fire", shown: false);
		sun.spotlight = Obj("Spotlight", shown: false);
		// Each material script gets its own new Material.
		Obj("City").AddComponent<matColor>().mat = new Material();
		Obj("Windows").AddComponent<matColorBlack>().mat = new Material();
		// The rotor starts 10 to the side of the Player, level with it.
		var rotor = Obj("Rotor", x: 10, y: 5).AddComponent<rotate>();
		rotor.rotationPoint = player.transform;
		rotor.rotSpeed = 3;
		var water = Obj("Water", y: -1);
		water.AddComponent<Renderer>();
		water.AddComponent<scrollUv>();
		Obj("Parking").AddComponent<parking>();

		// Normal levels get the putDown drop point and the counting-up clock, then return before
		// any pro-mode object is made.
		if (!pro)
		{
			var drop = Trigger("Drop", 0, -80).AddComponent<putDown>();
			drop.p1 = pickups[0];
			drop.p2 = pickups[1];
			drop.p3 = pickups[2];
			drop.butn = Button("drop", hud, drop.putdownButn, false);
			drop.cutscene = dropOff;
			drop.cutscene2 = final;
			drop.heli = player;
			drop.lastpoint = lastPoint;
			var clock = Obj("Clock").AddComponent<TimerClassCountUp>();
			clock.game = gameOverScript;
			// The clock reads GameOver's gameoverEnableScript and is handed Time in the HUD.
			clock.tx = time;
			return;
		}
		// Pro mode adds a count object, a 120-second countdown handed GameOver, a score text and
		// the camp.
		Obj("count").AddComponent<count>().canpick = 1;
		var timer = Obj("Timer", hud);
		timer.AddComponent<Text>();
		var countdown = timer.AddComponent<TimerClass>();
		countdown.timer = 120;
		countdown.GameOver = gameOver;
		var score = Obj("Score", hud);
		score.AddComponent<Text>();
		var camp = Trigger("Camp", 80, 0).AddComponent<pickup_promode>();
		// Six dots at z 40, x = 80 − 30 × i: 80, 50, 20, -10, -40, -70.
		camp.dot = Enumerable.Range(0, 6).Select(i => Obj("Dot" + i, x: 80 - 30 * i, z: 40).transform).ToArray();
		camp.camp = camp.gameObject;
		camp.pik1 = pickups[0].gameObject;
		camp.pik2 = pickups[1].gameObject;
		camp.pik3 = pickups[2].gameObject;
		camp.Ontriiger = Obj("CampMarker", x: 80);
		camp.butn = Button("catch", hud, camp.catchbutn, false);
		camp.cutscene = boarding;
		camp.voice = voice;
		camp.heli = player;
		camp.lastpoint = lastPoint;
		camp.DestPoint = destPoint;
		camp.range = 0;
		// Pro mode's drop point uses putDown_promode at the same place, z -80.
		var proDrop = Trigger("Drop", 0, -80).AddComponent<putDown_promode>();
		proDrop.p1 = pickups[0];
		proDrop.p2 = pickups[1];
		proDrop.p3 = pickups[2];
		proDrop.txt = score;
		proDrop.t = countdown;
		// One drop tap calls the drop point's putdownButn, then the camp's.
		proDrop.butn = Button("drop", hud, () => { proDrop.putdownButn(); camp.putdownButn(); }, false);
		proDrop.cutscene = dropOff;
		proDrop.cutscene2 = final;
		proDrop.lastpoint = lastPoint;
	}
}
