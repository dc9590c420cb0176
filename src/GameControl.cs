/*
 * Keeps a static reference to the last awakened instance, along with the timer it carries.
 */
using UnityEngine;
public class GameControl : MonoBehaviour {
	public static GameControl instance;
	public Timer timer;
	void Awake() {
		instance = this;
	}
}
