/*
 * Accumulates play time across scenes in PlayerPrefs "startTime" and saves it every frame. Each
 * spike hit adds to the "attempt" key, which PlayerController also increments. OnGUI formats the
 * time, and Update stores the last formatted string as "PlayerTime".
 */
using UnityEngine;

[System.Serializable]
public class Score : MonoBehaviour {
	private int attempt = 1;
	private float startTime = 0.0f;
	
	private string textTime = "";
	
	public void Awake () {
		if (PlayerPrefs.HasKey("attempt")) {
			attempt = PlayerPrefs.GetInt("attempt");
		}
		if (PlayerPrefs.HasKey("startTime")) {
			startTime = PlayerPrefs.GetFloat("startTime");
		}
	}
	
	
	public void Update () {
		startTime += Time.deltaTime;
		PlayerPrefs.SetFloat("startTime", startTime);
		PlayerPrefs.SetString("PlayerTime", textTime);		
		PlayerPrefs.Save();
	}
	
	public void OnCollisionEnter (Collision collision) {
		if(collision.gameObject.tag == "Spike"){
			attempt++;
			PlayerPrefs.SetInt("attempt", attempt);
			PlayerPrefs.SetString("PlayerAttempt", "Attempts");
	        PlayerPrefs.Save();		
		}
	}
	
	public void OnGUI() {
		// For example, 3725 seconds gives 01:02:05. Hours wrap back to 0 after 24.
		int hours = (int)(startTime / 3600) % 24;
		int minutes = (int)(startTime / 60) % 60;
		int seconds = (int)(startTime % 60);
		textTime = string.Format("{0:00}:{1:00}:{2:00}", hours, minutes, seconds);
	}	
}
