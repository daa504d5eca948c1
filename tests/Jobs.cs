// One test a job, read from what the scripts do in the example, which plays the engine's part.
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

public class Jobs
{
	static readonly string played = Play();

	static string Play()
	{
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		Assembly.Load("example").EntryPoint.Invoke(null, new object[] { new string[0] });
		return log.ToString();
	}

	[Fact]
	public void StartLoadsTheLevelAndShowsLoading()
		=> Assert.Contains("click start\nlevel sahne1; buttonlar active False, loading active True\n", played);

	[Fact]
	public void RateMoreAndQuitDoTheirCallsAndEmptySpaceNothing()
		=> Assert.Matches(@"click rate\n.+OpenURL .+/details.+\nclick more\n.+OpenURL .+/developer.+\nclick empty space\nclick quit\n.+Quit\n", played);

	[Fact]
	public void TheCarIsSetUprightAfterThreeSecondsOnTheGround()
		=> Assert.Contains("after 3.5 s on the ground: rotation (0.00, 0.00, 0.00, 0.71)\n", played);

	[Fact]
	public void BoardsArePinnedToTheBottomCorners()
		=> Assert.Contains("boards at (-7.70, -4.62, 8.00) and (7.70, -4.62, 8.00)\n", played);

	[Fact]
	public void TheCameraButtonCyclesThreeViews()
		=> Assert.Contains("view 1 active\ncamera button: view 2 active\ncamera button: view 0 active\n", played);

	[Fact]
	public void TheSkyboxFollowsXAndZ()
		=> Assert.Contains("car at (12.00, 0.00, 30.00): skybox at (12.00, 50.00, 30.00)\n", played);

	// The menu asks for an interstitial at once and shows it 3 s later; the level asks once and shows it at 100 s.
	[Fact]
	public void AdsAreRequestedAndShownInTime()
	{
		Assert.Contains("SMART_BANNER BOTTOM_CENTER", played);
		Assert.Equal("init createBanner requestInterstital rate more empty quit displayInterstital start init requestInterstital displayInterstital",
			string.Join(" ", Regex.Matches(played, @"(?<=AdMob\.)\w+|(?<=click )\w+")));
	}
}
