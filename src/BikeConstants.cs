/*
 * Holds shared static settings and turns a float count of seconds into timer text, or truncates it
 * to tenths as a number.
 */
using UnityEngine;
public class BikeConstants {
    public static int LAYER_STREET = 8;
	public static float HeightBuffer = 80f;
	public static string lFormat = "{0:D3}";
	public static string TimerFormat (float timer) {
 
		System.TimeSpan t = System.TimeSpan.FromSeconds(timer);
		// Minutes excludes hours, so 3725.5 seconds shows as 02:05.500.
		return string.Format("{0:D2}",t.Minutes) + ":" + string.Format("{0:D2}", t.Seconds) + "." + string.Format("{0:D3}",t.Milliseconds);  
    }
	public static string TimerFormat2 (float timer) {
 
		System.TimeSpan t = System.TimeSpan.FromSeconds(timer);
		// Integer division keeps only the tenths digit, so 450 ms gives "4".
		return string.Format("{0:D2}",t.Minutes) + ":" + string.Format("{0:D2}", t.Seconds) + "." + t.Milliseconds/100;  
	}
	public static float TimerFormat3 (float timer) {
		// Floors rather than rounds, so 12.37 becomes 12.3.
		return (Mathf.FloorToInt(timer*10)/10f);
	}
}
