/*
 * Holds the per-level star time limits, in seconds, that BikeGUI.Born reads.
 */
using UnityEngine;
public class LevelComponent : MonoBehaviour {
	public float[] starTimers;
}
