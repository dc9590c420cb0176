/*
 * Checks BikeGUI's visible state through the active flags of its components and the texts they
 * hold. Each test gets a fresh scene from Program.Scene, so every flag starts true and any false
 * flag asserted was set by the call under test. The scene also points GameControl.instance at a
 * new timer that starts at zero.
 */
using System;
using UnityEngine;
using Xunit;

public class BikeGUITests {
	BikeGUI gui = Program.Scene();

	static bool On(Component c) {
		return c.gameObject.activeSelf;
	}

	[Fact]
	public void ZoomShowsOneButton() {
		gui.Zoom(true);
		Assert.True(On(gui.zoomInButton) && !On(gui.zoomOutButton));
		gui.Zoom(false);
		Assert.True(!On(gui.zoomInButton) && On(gui.zoomOutButton));
	}

	[Fact]
	public void BornShowsSplashThenControlShowsButtons() {
		var level = new GameObject().AddComponent<LevelComponent>();
		level.starTimers = new[] { 25f, 40f };
		gui.Born(level);
		var panel = gui.splashText.transform.parent.gameObject;
		Assert.Equal("25 S TO GET 3 STARS!", gui.splashText.text);
		Assert.True(panel.activeSelf && On(gui.zoomOutButton));
		Assert.False(On(gui.zoomInButton) || On(gui.restartButton) || On(gui.pauseButton) || On(gui.successCanvas));
		gui.Control();
		Assert.False(On(gui.zoomInButton) || On(gui.zoomOutButton) || panel.activeSelf);
		Assert.True(On(gui.restartButton) && On(gui.pauseButton));
	}

	[Fact]
	public void PauseShowsAndHidesCanvas() {
		gui.Pause(true);
		Assert.True(On(gui.successCanvas) && On(gui.pauseText) && On(gui.resumeButton) && On(gui.nextButton));
		Assert.False(gui.visables[0].activeSelf || On(gui.rewardImage) || On(gui.nextButtonY));
		gui.Pause(false);
		Assert.False(On(gui.successCanvas));
	}

	[Fact]
	public void SuccessShowsResult() {
		gui.Success("12", 2, 75.3f, 70f);
		// Level "12" shows as 4; the time text shows the fourth argument, 70, and the best text
		// the third, 75.3.
		Assert.Equal(new[] { "4", "70", "75.3" }, new[] { gui.numberText.text, gui.timeText.text, gui.bestText.text });
		// A star count of 2 lights the first two stars only.
		Assert.Equal(new[] { true, true, false }, Array.ConvertAll(gui.stars, On));
		Assert.True(On(gui.nextButtonY) && On(gui.successCanvas));
	}

	[Fact]
	public void TimerTextRefreshesEveryThirdFrame() {
		Program.Frame(gui, 0.5f);
		Assert.Equal("00:00.5", gui.timerText.text);
		Program.Frame(gui, 0.5f);
		Program.Frame(gui, 0.5f);
		// Frames two and three raise the time to 1.5 s without changing the text; the fourth frame
		// shows 2.0.
		Assert.Equal("00:00.5", gui.timerText.text);
		Program.Frame(gui, 0.5f);
		Assert.Equal("00:02.0", gui.timerText.text);
	}

	[Fact]
	public void TimerFormats() {
		// 3723.5 s is 1 h 2 min 3.5 s; the hours are not shown.
		Assert.Equal("02:03.500", BikeConstants.TimerFormat(3723.5f));
		// 12.37 is cut, not rounded, to one decimal.
		Assert.Equal(12.3f, BikeConstants.TimerFormat3(12.37f));
	}

	[Fact]
	public void LevelNumberRepeatsAndRecordNeedsBetterBest() {
		gui.Success("9", 0, 5f, 5f);
		Assert.Equal("1", gui.numberText.text);
		// Equal third and fourth arguments, 5 and 5, keep the reward hidden; 6 against 5 shows it.
		Assert.False(On(gui.rewardImage));
		gui.Success("16", 0, 6f, 5f);
		Assert.Equal("8", gui.numberText.text);
		Assert.True(On(gui.rewardImage));
		Assert.Throws<FormatException>(() => gui.Success("x", 0, 5f, 5f));
	}
}
