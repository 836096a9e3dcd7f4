/*
 * Tests for the drums scene. Each test presses keys or taps the screen, steps frames, then checks
 * how often each clip was heard and the z angle of the drum objects. Heard counts log lines, so
 * counts add up from the start of each test.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class DrumTests : Game
{
	public DrumTests() : base("drums") { }

	/// <summary>
	/// One needs exactly one object of that name, so a renamed or duplicated drum fails here.
	/// </summary>
	static float Shake(string drum) => One(drum).transform.eulerAngles.z;

	[Fact]
	public void EachKeyPlaysItsSound()
	{
		foreach (var key in "01234567") Player.Key(key.ToString(), true);
		Frames(1);
		// The clips are listed in the same order as keys 0 to 7, so each key lines up with the
		// clip it should trigger.
		var sounds = new[] { "middrumaudio", "roll", "roll2", "midleftdrumaudio", "midrightaudio", "rdrumaudio", "ldrumaudio", "midcyc1" };
		Assert.All(sounds, s => Assert.Equal(1, Heard(s)));
	}

	[Fact]
	public void HeldKeyRollsWithALongerWaitEveryTenthHitAndStopsWhenLetGo()
	{
		Player.Key("5", true);
		var hits = new List<int>();
		for (int f = 0; f < 112; f++)
		{
			// A new hit is any frame after which the rdrumaudio count has grown; its frame index
			// is recorded.
			int before = Heard("rdrumaudio");
			Player.Frame();
			if (Heard("rdrumaudio") > before) hits.Add(f);
		}
		Assert.Equal(11, hits.Count);
		// Hits come nine frames apart, but the gap after the tenth hit is 30 frames.
		Assert.Equal(9, hits[9] - hits[8]);
		Assert.Equal(30, hits[10] - hits[9]);
		Player.Key("5", false);
		Frames(60);
		// Once the key is released, sixty more frames bring no more hits.
		Assert.Equal(11, Heard("rdrumaudio"));
	}

	[Fact]
	public void KeysZeroFiveAndSixShakeTheirDrumBackToItsStartingAngle()
	{
		Player.Key("0", true); Player.Key("5", true); Player.Key("6", true);
		Frames(11);
		// Rounding to three places keeps float noise out of the equality.
		Assert.Equal(new[] { 4f, 4f, 4f }, new[] { Shake("middrum"), Shake("Rightdrum"), Shake("leftdrum") }.Select(a => (float)System.Math.Round(a, 3)));
		Player.Key("0", false); Player.Key("5", false); Player.Key("6", false);
		Frames(60);
		// An angle near 0 and one near 360 both count as back at the start.
		Assert.All(new[] { "middrum", "Rightdrum", "leftdrum" }, d => Assert.True(System.Math.Min(Shake(d), 360 - Shake(d)) < 0.001));
	}

	[Fact]
	public void TappingAPiecePlaysItsSound()
	{
		Player.Tap(480, 450);
		Assert.Equal(new[] { "print tester", "sound middrumaudio", "print tester" }, Player.Log);
		Assert.Equal(4, Shake("middrum"), 3);
		var pieces = new (float x, float y, string sound)[] { (240, 450, "ldrumaudio"), (720, 450, "rdrumaudio"), (120, 180, "roll2"),
			(300, 180, "midleftdrumaudio"), (480, 180, "midcyc1"), (660, 180, "midrightaudio"), (840, 180, "roll") };
		foreach (var p in pieces)
		{
			Player.Tap(p.x, p.y);
			Assert.Equal("sound " + p.sound, Player.Log.Last());
		}
		int count = Player.Log.Count;
		// Tapping at 480,320 hits no piece, and moving the pointer onto a piece without a press
		// sounds nothing.
		Player.Tap(480, 320);
		Player.Mouse(240, 450);
		Frames(1);
		Assert.Equal(count, Player.Log.Count);
		// Taps with no frame between them are one touch held down: the middle drum sounds once.
		Player.Tap(480, 450); Player.Tap(480, 450); Player.Tap(480, 450);
		// Two is the earlier tap plus one for the three held taps.
		Assert.Equal(2, Heard("middrumaudio"));
		Frames(1);
		Player.Tap(480, 450);
		Assert.Equal(3, Heard("middrumaudio"));
	}
}
