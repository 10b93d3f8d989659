/*
 * Checks hint progression on taps, hint buttons, panels hidden by level, and turning toward a
 * target.
 */
using Xunit;

public class Tests {
	[Fact]
	public void LevelStartAndTapToContinue () {
		var tm = Program.Load (0);
		Assert.StartsWith ("hint 0, panel True, top bar False, throttle False, spray False, controls False", Program.Frame (tm, ""));
		// Two tap frames pass before hint 1 shows, and the assertion checks the second.
		Program.Frame (tm, "tap");
		Assert.StartsWith ("hint 1, panel True, top bar False, throttle False, spray False, controls True", Program.Frame (tm, "tap"));
		Assert.False (tm.Tutorials [2].activeSelf);
		Assert.False (Program.Load (7).TopBar.activeSelf);
		Assert.False (Program.Load (2).TutPanel.activeSelf);
	}

	[Fact]
	public void HintButtons () {
		var tm = Program.Load (0);
		Program.Frame (tm, "show 1");
		Assert.StartsWith ("hint 5, panel True, top bar False, throttle True, spray True", Program.Frame (tm, "show 5"));
		Assert.StartsWith ("hint -1, panel False", Program.Frame (tm, "hide"));
	}

	[Fact]
	public void LookAtTarget () {
		var tm = Program.Load (2);
		Assert.EndsWith ("facing <0, 0, 0>", Program.Frame (tm, ""));
		// From the origin, (3, 0, 4) has length 5, so the normalised facing is (0.6, 0, 0.8).
		Assert.EndsWith ("facing <0.6, 0, 0.8>", Program.Frame (tm, "target 3 0 4"));
	}
}
