/*
 * Shows the saved attempt and jump counts, laid out on a 1920x1080 canvas that is scaled to the
 * current screen.
 */
using UnityEngine;


[System.Serializable]
public class Stats : MonoBehaviour {

	public float native_width = 1920;
	public float native_height = 1080;
	public GUISkin MenuSkin;

	public void OnGUI() {
	
		//Formulate the scaling
		float rx = Screen.width / native_width;
		// On a 1280x720 screen both factors are about 0.667, so x 550 draws near 367. Missing keys
		// display as 0.
		float ry = Screen.height / native_height;
		//Scale the rendering
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx, ry, 1));
		if (MenuSkin != null)
		 GUI.skin = MenuSkin;
		
		
		
		GUI.skin = MenuSkin;
		GUI.Label(new Rect(550, 250, 800, 150), "Attempts:" + PlayerPrefs.GetInt("attempt"));
		GUI.Label(new Rect(550, 650, 800, 150), "Jumps:" + PlayerPrefs.GetInt("jump"));

			
	}
}
