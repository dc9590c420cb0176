// Plays the Unity engine's part: builds what the scene would hold and runs the frames of one ride.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Program {
	/// <summary>
	/// Gives every component its own new GameObject, so each UI element has a separate active flag
	/// that starts true.
	/// </summary>
	static T New<T>() where T : Component, new() {
		return new GameObject().AddComponent<T>();
	}

	public static BikeGUI Scene() {
		var gui = New<BikeGUI>();
		gui.zoomInButton = New<Button>();
		gui.zoomOutButton = New<Button>();
		gui.restartButton = New<Button>();
		gui.pauseButton = New<Button>();
		gui.timerText = New<Text>();
		gui.splashText = New<Text>();
		// The splash text sits under its own parent object, which acts as the splash panel; Show
		// counts a component under an inactive parent as hidden.
		gui.splashText.transform.parent = new GameObject().transform;
		gui.successCanvas = New<Canvas>();
		gui.stars = new[] { New<Image>(), New<Image>(), New<Image>() };
		gui.timeText = New<Text>();
		gui.bestText = New<Text>();
		gui.rewardImage = New<Image>();
		gui.resumeButton = New<Button>();
		gui.nextButton = New<Button>();
		gui.nextButtonY = New<Button>();
		gui.pauseText = New<Image>();
		gui.numberText = New<Text>();
		gui.visables = new[] { new GameObject() };
		var control = New<GameControl>();
		control.timer = control.gameObject.AddComponent<Timer>();
		// Awake sets GameControl.instance, which Frame and Main read; timer is assigned first so
		// the instance already carries it.
		control.SendMessage("Awake");
		return gui;
	}

	public static void Frame(BikeGUI gui, float deltaTime) {
		Time.deltaTime = deltaTime;
		// The timer advances before the GUI updates, so the GUI reads the time of the current
		// frame.
		GameControl.instance.timer.SendMessage("Update");
		gui.SendMessage("Update");
	}

	static void Show(string step, BikeGUI gui) {
		// Reflection over BikeGUI's public fields keeps those holding an active Component whose
		// parent is missing or active; array fields such as stars fail the pattern and are counted
		// separately below.
		var active = typeof(BikeGUI).GetFields()
			.Where(f => f.GetValue(gui) is Component c && c.gameObject.activeSelf && (c.transform.parent == null || c.transform.parent.gameObject.activeSelf))
			.Select(f => f.GetValue(gui) is Text t ? f.Name + " \"" + t.text + "\"" : f.Name);
		Console.WriteLine(step + ": " + string.Join(", ", active) + ", " + gui.stars.Count(s => s.gameObject.activeSelf) + " stars");
	}

	public static void Main() {
		var gui = Scene();
		var level = New<LevelComponent>();
		level.starTimers = new[] { 25f, 40f };
		gui.Born(level);
		Show("Born", gui);
		gui.Zoom(true);
		Show("Zoom in", gui);
		gui.Zoom(false);
		Show("Zoom out", gui);
		gui.Control();
		Show("Control", gui);
		// 100 frames of 0.7 s leave the timer near 70 s.
		for (int i = 0; i < 100; i++) {
			Frame(gui, 0.7f);
		}
		Show("100 frames", gui);
		gui.Pause(true);
		Show("Pause", gui);
		gui.Pause(false);
		Show("Resume", gui);
		gui.Success("12", 2, 75.3f, BikeConstants.TimerFormat3(GameControl.instance.timer.f_CurTime));
		Show("Success", gui);
	}
}
