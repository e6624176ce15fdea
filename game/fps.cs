using UnityEngine;

[System.Serializable]
public class fps : MonoBehaviour {
	// Attach this to a GUIText to make a frames/second indicator.
	//
	// It calculates frames/second over each updateInterval,
	// so the display does not keep changing wildly.
	//
	// It is also fairly accurate at very low FPS counts (<10).
	// We do this not by simply counting frames per interval, but
	// by accumulating FPS for each frame. This way we end up with
	// correct overall FPS even if the interval renders something like
	// 5.5 frames.
	
	public float updateInterval = 0.5f;
	
	private float accum = 0.0f; // FPS accumulated over the interval
	private int frames = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval
	
	// Use this for initialization
	public void Start () {

		if( ! guiText )
		{
			print ("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		timeleft = updateInterval;
	}
	
	// Update is called once per frame
	public void Update () {

		timeleft -= Time.deltaTime;
		// Adds each frame's instantaneous rate scaled by timeScale, so averaging over frames stays
		// right when the interval holds part of a frame.
		accum += Time.timeScale/Time.deltaTime;
		++frames;
		
		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0f )
		{
			// display two fractional digits (f2 format)
			guiText.text = (accum/frames).ToString("f2");
			// Resetting all three starts a fresh averaging window.
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
}
