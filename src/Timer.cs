/*
 * Accumulates elapsed seconds by adding each frame's Time.deltaTime to f_CurTime.
 */
using UnityEngine;
public class Timer : MonoBehaviour {
	public float f_CurTime;
	void Update() {
		f_CurTime += Time.deltaTime;
	}
}
