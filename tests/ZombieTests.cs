/*
 * Runs each scenario through Program's command loop and checks the text line it prints after the
 * last command. Each test gets a new instance, so the constructor rebuilds the scene and resets
 * the engine's static time, colliders and camera. The expected lengths trace back to the clip and
 * track lengths that Build sets.
 */
using Xunit;

/// <summary>
/// Each job through Zombie in the example's scene and frame loop; one class, since the engine's
/// state is static.
/// </summary>
public class ZombieTests {
	public ZombieTests()
	{
		Program.Build();
	}

	/// <summary>
	/// Returns only the line of the last command; with no commands it returns null.
	/// </summary>
	static string Run(params string[] commands)
	{
		string line = null;
		foreach (string command in commands) {
			line = Program.Run(command);
		}
		return line;
	}

	[Fact]
	public void IdleLooksAroundAfterItsRandomDelay()
	{
		string line;
		do {
			// 0.04 seconds rounds to a single 1/30 frame, so the loop stops on the first frame
			// after idle.
			line = Run("wait 0.04");
		} while (line.Contains("StateIdle"));
		float time = float.Parse(line.Split(' ')[0]);
		Assert.InRange(time, 10, 30.1f);
		Assert.Matches("StateAction bools=look[0-5] ", line);
		// The look clips are 3 seconds long in Build, so the state holds at 2.9 and has left by
		// 3.1.
		Assert.Contains("StateAction", Run("wait 2.9"));
		Assert.Contains("StateIdle bools= ", Run("wait 0.2"));
	}

	[Theory]
	[InlineData("StateSlapLeft bools=slap_left objs=0,1,5,6 anims= clip=posch", "press 250 200", "release 300 200")]
	[InlineData("StateSlapRight bools=slap objs=0,1,5,6 anims= clip=Poshechina 2", "press 390 200", "release 340 200")]
	[InlineData("StateItch bools=itch ", "press 320 300", "release 320 340")]
	[InlineData("StateIdle bools= ", "press 250 200", "release 270 200")]
	[InlineData("StateIdle bools= ", "press 20 20", "release 80 20")]
	[InlineData("StateSlapLeft", "press 320 300", "release 325 300", "press 250 200", "release 310 200")]
	public void SwipesOnTheActivators(string expected, params string[] swipe)
	{
		// The camera sits at x=0, y=0, so a press's screen point equals world coordinates. For
		// example, 250 200 lands inside the 60 by 80 left-slap box, while 20 20 misses every box.
		Assert.Contains(expected, Run(swipe));
		// 1.6 seconds is past the longest of these clips, itch at 1.5.
		Assert.Contains("StateIdle bools= ", Run("wait 1.6"));
	}

	[Fact]
	public void FootballShowsItsPropUntil8Point4Seconds()
	{
		Assert.Contains("StateFootball bools=football objs=0,1,2,5,6 ", Run("button 4"));
		Assert.Contains("objs=0,1,2,5,6 ", Run("wait 8.3"));
		// 8.3 and 0.2 make 255 frames, or 8.5 seconds; another 1.6 passes the 10 second clip.
		Assert.Contains("StateFootball bools=football objs=0,1,5,6 ", Run("wait 0.2"));
		Assert.Contains("StateIdle bools= ", Run("wait 1.6"));
	}

	[Theory]
	[InlineData("5", "StateGangnam bools=gangnam ", "clip=Gangnam (looped)")]
	[InlineData("9", "StateShufflink bools=shuffling ", "clip=shuffle (looped)")]
	public void DancesLoopTheirTrackUntilThePress(string button, string state, string clip)
	{
		Assert.Contains(state, Run("button " + button));
		// 40 seconds outlasts both the clip and the 30 second track, so only looping keeps the
		// source playing.
		string line = Run("wait 40");
		Assert.Contains(state, line);
		Assert.EndsWith(clip, line);
		line = Run("press 10 10");
		Assert.Contains("StateIdle bools= ", line);
		Assert.EndsWith("clip=", line);
	}

	[Fact]
	public void HitFadesTheDiamondOnOff()
	{
		Assert.Contains("StateHit bools=hit objs=0,1,5,6 anims=diamond ", Run("button 6"));
		Assert.Contains("anims=diamondff ", Run("event off"));
		Assert.Contains("StateIdle", Run("wait 2.1"));
	}

	[Fact]
	public void RingSwapsItsProps()
	{
		Assert.Contains("StateRing bools=praing objs=0,1,3,5,6 ", Run("button 7"));
		Assert.Contains("objs=0,1,4,5,6 ", Run("event off"));
		Assert.Contains("objs=0,1,5,6 ", Run("event off1"));
		Assert.Contains("StateIdle", Run("wait 6.1"));
	}

	[Fact]
	public void RopeFallsAt20Seconds()
	{
		Assert.Contains("StateRope bools=rope objs=0,1,5,6,7 anims= clip=rope", Run("button 8"));
		// The rope clip is 24 seconds, which the three waits together pass at 24.1.
		Assert.EndsWith("objs=0,1,5,6 anims= clip=fall", Run("wait 20.1"));
		Assert.EndsWith("clip=padaet", Run("wait 1.8"));
		Assert.Contains("StateIdle bools= ", Run("wait 2.2"));
	}

	[Fact]
	public void TalkingLastsWhileTheSourcePlays()
	{
		MusicController.Instance.PlayEffectByName("fall");
		// The fall track is 1.5 seconds, so at 1.4 it is still playing and at 1.6 it has ended.
		Assert.Contains("StateTalking", Run("button 1", "wait 1.4"));
		Assert.Contains("StateIdle", Run("wait 0.2"));
	}

	[Fact]
	public void DanceStays()
	{
		Assert.Contains("StateDance bools= objs=0,1,5,6 anims=dance ", Run("button 3", "wait 5"));
	}

	[Fact]
	public void AnUnknownClipPlaysNothing()
	{
		MusicController.Instance.PlayEffectByName("nothing");
		Assert.False(MusicController.Instance.Source.isPlaying);
	}
}
