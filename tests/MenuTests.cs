/*
 * Tests for the guiscene menu. A splash is shown first, then the intro settles the title letters
 * and buttons. Taps on Play, Help and Sound are checked through drawn textures, logged sounds and
 * scene loads. Most tests wait 400 frames so that the intro is over before they tap.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	public MenuTests() : base("guiscene") { }

	[Fact]
	public void SplashThenIntroSettlesTheTitleAndButtons()
	{
		// The splash is still drawn at frame 119.
		Frames(119);
		Assert.True(Drew("texture plashscreen 0 0 960 640"));
		Frames(281);
		Assert.True(Drew("texture playscreen"));
		Assert.True(Drew("texture rtex 222.2 70.8"), "letters settle at y 85");
		Assert.True(Drew("texture playtex 234.4 289.2"), "Play at x 250");
		Assert.True(Drew("texture helptex 234.4 382.5"));
		Assert.True(Drew("texture soundtex 234.4 475.8"));
		Assert.True(Drew("texture airplanetex 492.2 308.3"));
		Assert.True(Heard("runnerdisplay1") > 0 && Heard("buttondisplay") > 0);
		Assert.Equal("ad StartAdd1(False)", Player.Log[0]);
	}

	[Fact]
	public void PlayShowsLoadingThenLoadsTheLevel()
	{
		Frames(400);
		// A tap on Play clicks and shows the pressed texture. The loading screen appears after 61
		// frames, and the level loads only after 60 more.
		Player.Tap(350, 340);
		Assert.Equal(1, Heard("Buttonclick"));
		Assert.True(Drew("texture playtex1"));
		Frames(61);
		Assert.True(Drew("texture loadingscreen 0 0 960 640"));
		Assert.DoesNotContain("load cube Runner1", Player.Log);
		Frames(60);
		Assert.Contains("load cube Runner1", Player.Log);
	}

	[Fact]
	public void HelpScreenMenuButtonReloadsTheMenu()
	{
		Frames(400);
		Player.Tap(350, 430);
		Assert.True(Drew("texture helptex1"));
		Frames(61);
		Assert.True(Drew("texture helpscreen"));
		Player.Tap(50, 30);
		Assert.Equal(2, Heard("Buttonclick"));
		Assert.Contains("load guiscene", Player.Log);
		Frames(1);
		Assert.True(Drew("texture plashscreen"));
	}

	[Fact]
	public void SoundButtonMutesAndUnmutes()
	{
		Frames(400);
		// Muting plays no click, but unmuting does, because the sound is back on by then.
		Player.Tap(350, 520);
		Assert.Equal(0, AudioListener.volume);
		Assert.False(dontdisscript.sound);
		Assert.Equal(0, Heard("Buttonclick"));
		Frames(61);
		Assert.True(Drew("texture soundtex1"));
		Player.Tap(350, 520);
		Assert.Equal(1, AudioListener.volume);
		Assert.True(dontdisscript.sound);
		Assert.Equal(1, Heard("Buttonclick"));
		Frames(61);
		Assert.True(Drew("texture soundtex "));
	}

	[Fact]
	public void MutedChoiceCarriesIntoTheLevel()
	{
		Frames(400);
		Player.Tap(350, 520);
		Player.Tap(350, 340);
		// After the load, one frame logs the ad call with True and no engine sound, since sound
		// was muted.
		Until(() => Player.Log[^1] == "load cube Runner1");
		Frames(1);
		Assert.Equal("ad StartAdd1(True)", Player.Log[^1]);
		Assert.Equal(0, Heard("Airoplanesound"));
		Player.Tap(50, 600);
		Assert.True(Drew("texture pausesoundon"));
	}
}
