/*
 * Toggles all game audio through AudioListener.volume when a click is released over a collider
 * named "Sound". The setting is stored as 1 or 0 under "Sound", and SoundColor is tinted bright
 * blue for on and dark translucent blue for off. Awake loads the setting and Start applies it.
 */
using UnityEngine;

[System.Serializable]
public class Sound : MonoBehaviour {
	public int soundEnabled = 1;
	public GameObject SoundColor;
	
	public void Awake () {
		if (PlayerPrefs.HasKey("Sound")) {
			soundEnabled = PlayerPrefs.GetInt("Sound");
		}
		// Volume starts at full here, and Start drops it to 0 only when the saved value is 0. Any
		// other value leaves full volume and an untinted button.
		AudioListener.volume = 1;
	}
	
    public void Start () {
		if(soundEnabled == 1){
			AudioListener.volume = 1;
			SoundColor.renderer.material.color = new Color(0.00f, 0.50f, 1.00f, 1.00f);
			return;
		}else if(soundEnabled == 0){
			AudioListener.volume = 0;
		        SoundColor.renderer.material.color = new Color(0.00f, 0.00f, 0.20f, 0.50f);
			return;
		}
	}
	
	
	
	public void Update () {

		
		 //If the mouse button has been depressed...
        if(Input.GetMouseButtonUp(0))
        {
		//Formulate a raycast position to test against
            RaycastHit hit = new RaycastHit();
            Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
            
            // The ray runs from the main camera through the mouse position, and only the first
            // collider it hits is checked.
            if (Physics.Raycast(ray, out hit)) {
			if(soundEnabled == 1 && hit.collider.name == "Sound"){
				AudioListener.volume = 0;
				soundEnabled = 0;
				SoundColor.renderer.material.color = new Color(0.00f, 0.00f, 0.20f, 0.50f);
				PlayerPrefs.SetInt("Sound", soundEnabled);
				PlayerPrefs.Save();
				return;
			}else if(soundEnabled == 0 && hit.collider.name == "Sound"){
				AudioListener.volume = 1;
			    soundEnabled = 1;
			    SoundColor.renderer.material.color = new Color(0.00f, 0.50f, 1.00f, 1.00f);
				// This branch does not call Save, so the value reaches disk at a later
				// PlayerPrefs.Save or at quit.
				PlayerPrefs.SetInt("Sound", soundEnabled);
			}
		}
	}
}  
}
