/*
 * Tests for the cube Runner1 level. The plane flies along z while field bands, jump planes and
 * waves are moved ahead as it passes them, and a crash ends the run with a popup. Most tests call
 * Untouchable first, so that Until can fly the plane to a given z. Crash instead puts a block in
 * its way. Objects are looked up by name on each read, and the GUI is checked through the drawn
 * strings and the player's log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Game
{
	public LevelTests() : base("cube Runner1") { }

	/// <summary>
	/// Each read looks the plane up again through One, so it throws if the plane is gone or
	/// doubled.
	/// </summary>
	static GameObject Plane => One("plane");
	static movobjscr Fly => Plane.GetComponent<movobjscr>();
	static float Z => Plane.transform.position.z;

	/// <summary>Takes the plane's collider away, so that it flies through the field unhurt.</summary>
	static void Untouchable() => UnityEngine.Object.Destroy(Plane.GetComponent<Collider>());

	/// <summary>
	/// Copies are found by their "(Clone)" suffix, and the copies of all given names are joined
	/// into one list.
	/// </summary>
	static List<GameObject> Clones(params string[] names) => names.SelectMany(n => Player.Find(n + "(Clone)")).ToList();

	/// <summary>
	/// True when every z lies in [from, to); an empty list also gives true.
	/// </summary>
	static bool Within(List<GameObject> objects, float from, float to) =>
		objects.All(o => o.transform.position.z >= from && o.transform.position.z < to);

	/// <summary>
	/// Folds an Euler angle to its distance from zero, so 350 reads as 10.
	/// </summary>
	static float Tilt(float angle) => Math.Min(angle, 360 - angle);

	[Fact]
	public void FlightClimbsLevelsOffAndIsFollowed()
	{
		Untouchable();
		Frames(1);
		Assert.Equal(new[] { "ad StartAdd1(True)", "sound Airoplanesound" }, Player.Log);
		Assert.True(Drew("label 843.8 583.3 350 100   4"), "score (-176.7 / 10 + 22)");
		Player.Axis("Horizontal", 1);
		Frames(59);
		// With the axis held for the first 60 frames, the plane reaches y 1 without turning.
		Assert.Equal(1, Plane.transform.position.y, 3);
		Assert.Equal(0, Tilt(Plane.transform.eulerAngles.y), 3);
		Player.Axis("Horizontal", 0);
		Frames(240);
		// It levels off at y 4.5, and its pitch later returns to about zero.
		Assert.Equal(4.5, Plane.transform.position.y, 2);
		Frames(240);
		Assert.Equal(0, Tilt(Plane.transform.eulerAngles.x), 1);
		Assert.Equal(25, Fly.smoothfoll.distance, 2);
		Assert.True(One("camera").transform.position.z < Z - 20);
		// ToString compares the two positions at their printed precision, so tiny float
		// differences pass.
		Assert.Equal(Plane.transform.position.ToString(), One("pareff1").transform.position.ToString());
		// The int cast truncates the score, so z 500 gives 50 + 22 = 72.
		Assert.True(Drew("label 843.8 583.3 350 100   " + (int)(Z / 10 + 22)));
		Player.Axis("Horizontal", 1);
		Frames(10);
		// Once the climb is done, 10 frames of the axis yaw the plane 20 degrees, while a
		// Player.Tilt of (0, 1, 0) gives 10.
		Assert.Equal(20, Tilt(Plane.transform.eulerAngles.y), 1);
		Player.Axis("Horizontal", 0);
		Player.Tilt(0, 1, 0);
		Frames(10);
		Assert.Equal(10, Tilt(Plane.transform.eulerAngles.y), 1);
	}

	[Fact]
	public void SpeedRampIsCappedAt400AndJumpPlanesMoveAhead()
	{
		Untouchable();
		Until(() => Z > 1350);
		// planecube has already moved to z 4300, and planecube1 moves from 2800 to 5800, 3000
		// ahead, only after the plane passes 2850.
		Assert.Equal(4300, One("planecube").transform.position.z);
		Assert.StartsWith("texture", One("planecube").renderer.material.mainTexture.name);
		Assert.Equal(2800, One("planecube1").transform.position.z);
		Until(() => Z > 2850);
		Assert.Equal(5800, One("planecube1").transform.position.z);
		Assert.Equal(4300, One("planecube").transform.position.z);
		float top = 0;
		// Tracks the highest speed over 1200 frames: it must reach 400 and never pass it.
		for (int i = 0; i < 1200; i++) { Player.Frame(); top = Math.Max(top, Fly.speed); }
		Assert.Equal(400, top);
		Player.Axis("Horizontal", 1);
		Frames(30);
		Assert.Equal(Plane.transform.position.x, One("planecube").transform.position.x);
	}

	[Fact]
	public void FieldIsBuiltOnceThenEachBandMovesAheadWhenPassed()
	{
		Untouchable();
		Frames(1);
		var band1 = Clones("obj1");
		// The first band is six obj1 clones between z 50 and 90, none more than 900 from the
		// centre on x.
		Assert.Equal(6, band1.Count);
		Assert.True(Within(band1, 50, 90));
		Assert.True(band1.All(o => Math.Abs(o.transform.position.x) <= 900));
		// The obj21 clones behind the start form a road of 36, half of them at x -10, running from
		// z -190 to -54.
		var road = Clones("obj21").Where(o => o.transform.position.z < 0).ToList();
		Assert.Equal(36, road.Count);
		Assert.Equal(18, road.Count(o => o.transform.position.x == -10));
		Assert.Equal(new[] { -190f, -54f }, new[] { road.Min(o => o.transform.position.z), road.Max(o => o.transform.position.z) });
		var field = Enumerable.Range(1, 25).Select(n => "obj" + n).ToArray();
		// The field's 150 clones of obj1 to obj25, plus the 36 road clones, which share the obj21
		// name.
		Assert.Equal(150 + 36, Clones(field).Count);
		Frames(60);
		Assert.True(Within(band1, 50, 90), "no band moves before the plane passes it");
		Until(() => Z >= 70);
		// Passing z 70 moves the same six objects 1000 ahead instead of making new ones, and the
		// total count stays the same.
		Assert.Equal(band1, Clones("obj1"));
		Assert.True(Within(band1, 1050, 1090));
		Assert.True(Within(Clones("obj6"), 91, 130));
		Assert.Equal(150 + 36, Clones(field).Count);
	}

	[Fact]
	public void RandomTextureStepsOneToTenAndHoldsTheFlagTwoSeconds()
	{
		var field = One("clonegeneration").GetComponent<Clonescript>();
		// randomtexture is started eleven times in one frame. Afterwards ran is 1, and flagrandom
		// turns true between frames 119 and 121.
		for (int i = 1; i <= 11; i++) field.StartCoroutine(field.randomtexture());
		Assert.Equal(1, field.ran);
		Assert.False(field.flagrandom);
		Frames(119);
		Assert.False(field.flagrandom);
		Frames(2);
		Assert.True(field.flagrandom);
	}

	[Fact]
	public void WavesAppearPastZeroAndAreRebuiltAheadWhenPassed()
	{
		Untouchable();
		string[] a = { "cube", "capsule", "sphare", "cylinder" }, b = { "cubes", "capsules", "sphares", "cylinders" };
		Until(() => Z > -5);
		// No wave clones exist before z passes 0.
		Assert.Empty(Clones(a));
		Until(() => Z > 0);
		Assert.Equal(168, Clones(a).Count);
		Assert.True(Within(Clones(a), 112, 272));
		Assert.Equal(32, Clones("newobj").Count);
		Assert.Equal(168, Clones(b).Count);
		Assert.True(Within(Clones(b), 282, 442));
		Assert.Equal(36, Clones("newobjs").Count);
		// The waves leapfrog: as the plane passes 290, 450 and 620, the wave behind it is rebuilt
		// 340 further on, e.g. from 112–272 to 452–612.
		Until(() => Z > 290);
		Assert.Equal(168, Clones(a).Count);
		Assert.True(Within(Clones(a), 452, 612));
		Assert.True(Within(Clones(b), 282, 442));
		Until(() => Z > 450);
		Assert.True(Within(Clones(b), 622, 782));
		Until(() => Z > 620);
		Assert.True(Within(Clones(a), 792, 952));
	}

	/// <summary>Puts an obstacle in the plane's path and flies into it.</summary>
	GameObject Crash()
	{
		Frames(100);
		// After 100 frames of flight, the prefeb's cube is cloned 20 units ahead of the plane, and
		// the game runs until the blast has sounded once.
		var block = (GameObject)UnityEngine.Object.Instantiate(One("prefeb").GetComponent<prefebScript>().cube, Plane.transform.position + new Vector3(0, 0, 20), Quaternion.identity);
		Until(() => Heard("buastsound") == 1);
		return block;
	}

	[Fact]
	public void CrashBlastsDebrisSinksThePlaneAndShowsThePopup()
	{
		var block = Crash();
		var debris = Player.Find("debris");
		float y = Plane.transform.position.y;
		int score = Fly.score;
		// At the hit the plane is hidden, the block is deactivated and every debris body is
		// released from kinematic control.
		Assert.False(Plane.renderer.enabled);
		Assert.False(block.active);
		Assert.True(debris.All(d => !d.rigidbody.isKinematic));
		Frames(60);
		Assert.True(debris.All(d => d.transform.position.y > Plane.transform.position.y + 5));
		// The plane sinks more than 3 units in 60 frames.
		Assert.True(Plane.transform.position.y < y - 3, "sinks 5, less what the unfinished climb adds");
		Assert.True(One("objleft2").active);
		Assert.False(One("clonegeneration").GetComponent<Clonescript>().enabled);
		Frames(125);
		// objleft2 is gone within 125 frames.
		Assert.Empty(Player.Find("objleft2"));
		Frames(295);
		Assert.True(Drew("texture popupscreen 257.8 165 444.4 310.8"));
		// The second label is the high score, and it equals the run score, which is also stored as
		// Hs.
		Assert.True(Drew("label 468.8 291.7 175 45        " + score));
		Assert.True(Drew("label 468.8 333.3 175 45        " + score));
		Assert.Equal(score, PlayerPrefs.GetInt("Hs"));
		Player.Tap(390, 385);
		Assert.Equal("load cube Runner1", Player.Log.Last());
	}

	[Fact]
	public void HighScoreIsKeptUnlessBeatenAndMenuLeavesThePopup()
	{
		// A stored 1000 beats this short run's score, so it is shown and kept. The right-hand
		// button then loads the menu.
		PlayerPrefs.SetInt("Hs", 1000);
		Crash();
		Frames(480);
		Assert.True(Drew("label 468.8 333.3 175 45        1000"));
		Assert.Equal(1000, PlayerPrefs.GetInt("Hs"));
		Player.Tap(575, 385);
		Assert.Equal("load guiscene", Player.Log.Last());
	}

	[Fact]
	public void PauseStopsTheGameUntilResumeAndOffersRestartAndMenu()
	{
		Frames(100);
		// Tapping at 50,600 pauses the game: timeScale is 0 and z stops changing.
		Player.Tap(50, 600);
		float z = Z;
		Frames(30);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(z, Z);
		Assert.True(Drew("texture pausescreen"));
		Player.Tap(380, 330);
		Frames(2);
		Assert.True(Z > z);
		Assert.False(Drew("texture pausescreen"));
		// Player.Pause brings up the same pause screen, whose right-hand button restarts the
		// level.
		Player.Pause();
		Frames(1);
		Assert.True(Drew("texture pausescreen"));
		Player.Tap(570, 330);
		Assert.Equal("load cube Runner1", Player.Log.Last());
		Frames(1);
		Player.Tap(50, 600);
		// The menu button loads guiscene only on the fifteenth frame after the tap.
		Player.Tap(380, 405);
		Frames(14);
		Assert.DoesNotContain("load guiscene", Player.Log);
		Frames(1);
		Assert.Equal("load guiscene", Player.Log.Last());
	}

	[Fact]
	public void PauseScreenSoundButtonMutesAndUnmutes()
	{
		Frames(10);
		Player.Tap(50, 600);
		// The button at 570,405 toggles both the listener volume and dontdisscript.sound.
		Player.Tap(570, 405);
		Assert.Equal(0, AudioListener.volume);
		Assert.False(dontdisscript.sound);
		Frames(1);
		Assert.True(Drew("texture pausesoundon"));
		Player.Tap(570, 405);
		Assert.Equal(1, AudioListener.volume);
		Assert.True(dontdisscript.sound);
		Player.Tap(380, 330);
		// Resuming plays the engine sound a second time.
		Assert.Equal(2, Heard("Airoplanesound"));
	}

	[Fact]
	public void EscapeShowsTheQuitScreenWhoseYesQuits()
	{
		Frames(100);
		Player.Key("escape", true);
		Frames(1);
		Player.Key("escape", false);
		Assert.True(Drew("texture quitscreen"));
		Assert.Equal(0, Time.timeScale);
		// The right-hand button closes the quit screen and restores timeScale 1, while the left
		// one quits.
		Player.Tap(560, 400);
		Frames(1);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Drew("texture quitscreen"));
		Player.Key("escape", true);
		Frames(1);
		Player.Tap(350, 400);
		Frames(1);
		Assert.True(Player.Quitting);
		Assert.Equal("quit", Player.Log.Last());
	}
}
