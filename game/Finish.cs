/*
 * Runs the end of a level and draws its pause and finish menus with the immediate-mode GUI. Each
 * frame, Update copies PlayerController.attemptf and PlayerController.totalJumps, so the finish
 * panel shows their latest values. Touching a collider tagged "End" hides this object's renderer,
 * freezes time and sets screen, and OnGUI then draws the finish panel with next, menu and restart
 * buttons.
 */
using UnityEngine;
using System.Collections;

public class Finish : MonoBehaviour
{
	public GUISkin MenuSkin;
	public int LoadLevel;
	private bool screen;
	private int attempt = 1;
	private int jump;
	private bool pauseEnabled;

	public float native_width = 1920;
	public float native_height = 1080;
	
	public virtual void  Update (){
		attempt = PlayerController.attemptf;
		jump = PlayerController.totalJumps;
	}
	
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		if(other.tag == "End")
		{
			// WaitForSeconds counts scaled time, so if the pause button sets timeScale to 0 during
			// this half second, the finish waits until the game is resumed.
			yield return new WaitForSeconds(0.5f);
			renderer.enabled = false;
			Time.timeScale = 0;
			screen = true;
		}
	}
	
	public virtual void  OnGUI (){
		// These scale the 1920x1080 design size to the real screen, so every Rect below is in
		// design pixels; on a 1280x720 screen both factors are 2/3.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
				
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		GUI.skin = MenuSkin;
		if(GUI.Button(new Rect(10,10,185,150),"II","Button2")&& pauseEnabled==false)
		{
			pauseEnabled = true;
			Time.timeScale = 0;
			AudioListener.pause = true;
			
		}
		
		if(pauseEnabled)
		{
			GUI.Box(new Rect(0,0,1920,1080),"");
			GUI.Label(new Rect(640,0,640,150),"Pause Menu");
			if(GUI.Button(new Rect(650,475,600,150),"Resume","Button3"))
			{
				pauseEnabled = false;
				Time.timeScale = 1;
				AudioListener.pause = false;
			}
			
			if(GUI.Button(new Rect(25,475,350,150),"<<<"))
			{
				Application.LoadLevel("MainMenu");
			PlayerPrefs.Save();
			
			}
		}
		if(screen)
		{
			GUI.Box(new Rect(0,0,1920,1080),"");
			GUI.Label(new Rect(640,0,640,150),"Level Finished");
			GUI.Label(new Rect(550,500,800,150),"Jumps: "+jump,"Label2");
			GUI.Label(new Rect(550,300,800,150),"Attempts: "+attempt,"Label2");
			if(GUI.Button(new Rect(1550,475,350,150),">>>"))
			{
				Application.LoadLevel(LoadLevel);
			}
			if(GUI.Button(new Rect(25,475,350,150),"<<<"))
			{
				Application.LoadLevel("MainMenu");
			}
			
			if(GUI.Button(new Rect(650,700,600,150),"Restart","Button3"))
			{
				Application.LoadLevel(Application.loadedLevel);
			}
		
		}
	}
	
	public virtual void  OnApplicationQuit (){
		PlayerPrefs.Save();
	}
	
	public virtual void  Main (){
	}
}
