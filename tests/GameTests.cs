/*
 * Each test feeds scripted lines to Host.Run and captures what it prints to the console. It then
 * checks that output, or the static score fields, against the expected behaviour. Every input line
 * is one frame: a click, a trigger, a wait, a show or a set of held keys. The scripts share static
 * state, so each test starts with "click Start" to rebuild the Game scene from the loading screen.
 * Parallel runs are disabled for the same reason.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// The scripts share static state.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameTests
{
	static string Play (string lines)
	{
		// The console is swapped for a buffer and restored in finally, even if Run throws.
		StringWriter output = new StringWriter ();
		TextWriter console = Console.Out;
		Console.SetOut (output);
		try {
			Host.Run (new StringReader (lines));
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}

	[Fact]
	public void MenusLeadFromSceneToScene ()
	{
		string o = Play ("click Controls\nshow\nclick Back\nclick Start\nshow\nclick End\nshow\nclick Nowhere\nclick Exit\nshow\n");
		Assert.Contains ("Back (0, 0, 0)", o);
		Assert.Contains ("Ball (0, 0, 0)", o);
		Assert.Contains ("Result (0, 0, 0)", o);
		Assert.Contains ("Not understood: click Nowhere", o);
		// The trailing "show" prints nothing, which shows that clicking Exit stopped the input
		// loop.
		Assert.EndsWith ("Game will end" + Environment.NewLine, o);
	}

	/// <summary>
	/// 0.008333334 is the default frame length of 1/60 s, so each key is held for one frame; two
	/// jump frames give 4.
	/// </summary>
	[Theory]
	[InlineData ("W", "Player1 (0, 0, 0) velocity (0, 0, -0.008333334)")]
	[InlineData ("S", "Player1 (0, 0, 0) velocity (0, 0, 0.008333334)")]
	[InlineData ("A", "Player1 (0, 0, 0) velocity (0.008333334, 0, 0)")]
	[InlineData ("D", "Player1 (0, 0, 0) velocity (-0.008333334, 0, 0)")]
	[InlineData ("Space\nSpace", "Player1 (0, 0, 0) velocity (0, 4, 0)")]
	[InlineData ("UpArrow", "Player2 (0, 0, 0) velocity (0, 0, -0.008333334)")]
	[InlineData ("DownArrow", "Player2 (0, 0, 0) velocity (0, 0, 0.008333334)")]
	[InlineData ("LeftArrow", "Player2 (0, 0, 0) velocity (0.008333334, 0, 0)")]
	[InlineData ("RightArrow", "Player2 (0, 0, 0) velocity (-0.008333334, 0, 0)")]
	[InlineData ("Return\nReturn", "Player2 (0, 0, 0) velocity (0, 4, 0)")]
	public void KeysPushThePlayers (string keys, string shown)
	{
		Assert.Contains (shown, Play ("click Start\n" + keys + "\nshow\n"));
	}

	[Fact]
	public void MPausesAndResumesTheCrowd ()
	{
		// The empty line runs a frame with no keys between the two M frames.
		string o = Play ("click Start\nM\nshow\n\nM\nshow\n");
		Assert.Contains ("Crowd (0, 0, 0) paused", o);
		Assert.Contains ("Crowd (0, 0, 0) playing", o);
	}

	[Fact]
	public void OnlyTheBallScoresAndResetsThePitch ()
	{
		// Player1 entering EastGoal must not score, so each side ends at exactly 1.
		string o = Play ("click Start\nW\nenter Ball EastGoal\nshow\nenter Player1 EastGoal\nenter Ball WestGoal\n");
		Assert.Equal (1, StanjeIgre.scoreE);
		Assert.Equal (1, StanjeIgre.scoreW);
		Assert.Contains ("Score E: 1", o);
		Assert.Contains ("Ball (0, -30, 0) velocity (0, 0, 0)", o);
		Assert.Contains ("Player1 (0, -25, 130) velocity (0, 0, 0)", o);
		Assert.Contains ("Player2 (0, -25, -130) velocity (0, 0, 0)", o);
	}

	[Fact]
	public void ZoneSoundsWhileTheBallIsInside ()
	{
		string o = Play ("click Start\nenter Player1 EastZone\nshow\nenter Ball EastZone\nstay Ball EastZone\nshow\nexit Ball EastZone\nshow\n");
		string[] zone = o.Split (Environment.NewLine).Where (l => l.StartsWith ("EastZone")).ToArray ();
		Assert.Equal (new [] { "EastZone (0, 0, 0) paused", "EastZone (0, 0, 0) playing", "EastZone (0, 0, 0) paused" }, zone);
		Assert.Contains ("Danger!!!", o);
	}

	[Fact]
	public void ClockEndsTheMatchAfter240Seconds ()
	{
		// The level clock restarts when Start builds the Game scene. The goal frame, the empty
		// frame and the show frame add 3/60 s, which gives 239 left; "wait 240" then runs past the
		// limit.
		string o = Play ("click Start\nenter Ball WestGoal\n\nshow\nwait 240\nshow\n");
		Assert.Contains ("Clock (0, 0, 0) text Time left: 239 ENG-NLD 1:0", o);
		Assert.Contains ("End of match" + Environment.NewLine + "England won!", o);
		Assert.Contains ("Result (0, 0, 0)", o);
	}

	[Theory]
	[InlineData ("enter Ball WestGoal", "England won!   ENG-NLD 1:0")]
	[InlineData ("enter Ball EastGoal", "The Netherlands won!   ENG-NLD 0:1")]
	[InlineData ("", "Nobody won!   ENG-NLD 0:0")]
	[InlineData ("enter Ball WestGoal\nclick End\nclick Back\nclick Start", "Nobody won!   ENG-NLD 0:0")]
	public void ResultNamesTheWinner (string goal, string shown)
	{
		// The last case plays again after a goal, and the score reads 0:0, so a new match resets
		// it.
		Assert.Contains ("Result (0, 0, 0) text " + shown, Play ("click Start\n" + goal + "\nclick End\nshow\n"));
	}
}
