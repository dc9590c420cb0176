/*
 * Switches which HUD controls are shown as a ride moves through its phases. Born shows the zoom
 * buttons and a three-star target before play, and Control swaps them for restart and pause.
 * Success and Pause share one canvas: Success reveals the result items, and Pause(true) hides them
 * and shows the resume controls instead. Update keeps the timer label current from the game timer.
 */
using System;
using System.Linq.Expressions;
using UnityEngine;
using UnityEngine.UI;

public class BikeGUI : MonoBehaviour {
	public Button zoomInButton;
	public Button zoomOutButton;
	public Button restartButton;
	public Button pauseButton;
	public Text timerText;
	public Text splashText;
	public Canvas successCanvas;
	public Image[] stars;
	public Text timeText;
	public Text bestText;
	public Image rewardImage;
	public Button resumeButton;
	public Button nextButton;
	public Button nextButtonY;
	public Image pauseText;
	public Text numberText;	
	/// <summary>
	/// Success turns these on and Pause(true) turns them off.
	/// </summary>
	public GameObject[] visables;
	private int gearst;
	private long frame;
	private float thisAngle = -150;

	/// <summary>
	/// The two buttons are exclusive: true shows zoom-in and hides zoom-out.
	/// </summary>
	public void Zoom(bool zoom) {
		zoomInButton.gameObject.SetActive(zoom);
		zoomOutButton.gameObject.SetActive(!zoom);	
	}

	public void Born(LevelComponent currentLevel) {
		zoomInButton.gameObject.SetActive(false);
		zoomOutButton.gameObject.SetActive(true);
		restartButton.gameObject.SetActive(false);
		pauseButton.gameObject.SetActive(false);
		// Reads starTimers[0] as the three-star time, e.g. 30 gives "30 S TO GET 3 STARS!".
		splashText.text = currentLevel.starTimers[0] + " S TO GET 3 STARS!";
		splashText.transform.parent.gameObject.SetActive(true);
		successCanvas.gameObject.SetActive(false);
	}

	public void Control() {
		zoomInButton.gameObject.SetActive(false);
		zoomOutButton.gameObject.SetActive(false);
		restartButton.gameObject.SetActive(true);
		pauseButton.gameObject.SetActive(true);
		splashText.transform.parent.gameObject.SetActive(false);
	}

	public void Success(String level, int star, float best, float time) {
		foreach (var visable in visables) {
			visable.SetActive(true);
		}
		resumeButton.gameObject.SetActive(false);
		nextButtonY.gameObject.SetActive(true);
		nextButton.gameObject.SetActive(false);
		pauseText.gameObject.SetActive(false);
		// Maps the level number onto 1–8, e.g. "10" gives (9 % 8) + 1 = 2. int.Parse throws if
		// level is not numeric.
		numberText.text = string.Empty + ((int.Parse(level)-1)%8+1);
		numberText.gameObject.SetActive(true);
		for (int i = 0; i < stars.Length; i++) {
			// Shows the first star images, e.g. star 2 shows indices 0 and 1. A value of 0 or less
			// shows none.
			stars[i].gameObject.SetActive(i < star);
		}
		timeText.text = string.Empty + time;
		bestText.text = string.Empty + best;
		// The reward appears only when time is strictly below best.
		rewardImage.gameObject.SetActive(best > time);
		successCanvas.gameObject.SetActive(true);
	}

	public void Pause(bool paused) {
		if (paused) {
			foreach (var visable in visables) {
				visable.SetActive(false);
			}
			pauseText.gameObject.SetActive(true);
			rewardImage.gameObject.SetActive(false);
			nextButton.gameObject.SetActive(true);
			nextButtonY.gameObject.SetActive(false);
			resumeButton.gameObject.SetActive(true);
		}
		// Pause(false) only hides the canvas and leaves the paused layout in place until Success
		// runs again.
		successCanvas.gameObject.SetActive(paused);
	}

	void Update() {
		// Refreshes the timer text only on every third frame; frame starts at 0, so the first frame
		// updates.
		if (frame % 3 == 0) {
			timerText.text = BikeConstants.TimerFormat2 (GameControl.instance.timer.f_CurTime);
		}
		frame++;
	}
}
