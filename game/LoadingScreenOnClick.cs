/*
 * Runs the menu scene: four panel objects glide toward target positions, and mouse clicks on named
 * colliders change those targets, load scenes, clear saved stats or quit. Each target is one of
 * three fixed points, A at the origin or B and C 30 units to either side, so switching screens
 * means assigning points. Update eases every panel toward its target and then handles a click by
 * raycasting from the main camera and matching the hit collider's name.
 */
using UnityEngine;

public class LoadingScreenOnClick : MonoBehaviour
{
	public GameObject Easy;
	public GameObject Medium;
	public GameObject MainMenu;
	public GameObject Stats;
	
	Vector3 A = Vector3.zero;
	Vector3 B = new Vector3(30,0,0);
	Vector3 C = new Vector3(-30,0,0);

	Vector3 EasyP;
	Vector3 MediumP;
	Vector3 MainMenuP;
	Vector3 StatsP;
	
	/// <summary>
	/// Sets the easing rate: each frame a panel closes smooth*deltaTime of its remaining gap, so a
	/// value of 5 at 60 fps closes about 8% per frame; Lerp clamps at 1, so large values snap the
	/// panel into place.
	/// </summary>
	public float smooth;
	
	public virtual void  Awake (){
		Application.targetFrameRate = 300;
	}
	
	public virtual void  Start (){
		// At the start only the main menu sits at A; the Easy and Medium panels wait at B and the
		// stats panel waits at C.
		EasyP = B;
		MediumP = B;
		MainMenuP = A;
		StatsP = C;
		
		// Finish's menu buttons can load this scene while time is frozen and audio is paused, so
		// both are restored here; without this, a timeScale of 0 would also make deltaTime 0 and
		// stop the panels from moving.
		Time.timeScale = 1;
		AudioListener.pause = false;
	}
	
	public virtual void  Update (){
		Easy.transform.position = Vector3.Lerp (Easy.transform.position, EasyP, smooth * Time.deltaTime);
		Medium.transform.position = Vector3.Lerp(Medium.transform.position, MediumP, smooth * Time.deltaTime);
		MainMenu.transform.position = Vector3.Lerp(MainMenu.transform.position, MainMenuP, smooth * Time.deltaTime);
		Stats.transform.position = Vector3.Lerp(Stats.transform.position, StatsP, smooth * Time.deltaTime);
		// GetMouseButtonUp is true only in the frame the left button is released, so each click
		// triggers its actions once.
		if(Input.GetMouseButtonUp(0)) 
		{  
			RaycastHit hit = new RaycastHit();
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			// A click that hits no collider does nothing. The name checks have no else, so each
			// one is tested even after an earlier one matches.
			if (Physics.Raycast (ray,out hit)) 
			{ 
				// This only brings Easy to the centre and leaves the other panels where they are,
				// while "Levels" also moves the main menu and stats panels to C.
				if(hit.collider.name == "Easy")
				EasyP = A;
				
				if(hit.collider.name == "Levels")
				{
					EasyP = A;
					MainMenuP = C;
					StatsP = C;
				}
				
				
				if(hit.collider.name == "Medium")
				MediumP = A;
				
				if(hit.collider.name == "Stats")
				{
					MainMenuP = B;
					StatsP = A;
					EasyP = B;
				}
				
				if(hit.collider.name == "Back")
				{
					StatsP = C;
					MainMenuP = A;
					EasyP = B;
				}
				
				// Next and Back2 swap the Medium and Easy panels, and move stats and main menu out
				// to C.
				if(hit.collider.name == "Next")
				{
					StatsP = C;
					MainMenuP = C;
					EasyP = C;
					MediumP = A;
				}
				
				if(hit.collider.name == "Back2")
				{
					StatsP = C;
					MainMenuP = C;
					EasyP = A;
					MediumP = B;
				}
				// Removes only the saved attempt and jump counts; the "SavedLevelN" keys read by
				// the unlock scripts are kept.
				if(hit.collider.name == "Reset")
				{
					PlayerPrefs.DeleteKey("attempt");
					PlayerPrefs.DeleteKey("jump");
				}
				
				if(hit.collider.name == "Google")
				Application.ExternalEval("window.open('https://play.google.com/store/apps/details?id=com.evvavik.bouncyfree','_blank')");
				
				if(hit.collider.name == "ExitGame")
				Application.Quit();
				
				// New Game and Level 1 both load the scene "Level 1"; buttons are matched by exact
				// collider name only up to "Level 20".
				if(hit.collider.name == "New Game")
				Application.LoadLevel( "Level 1" );
				if(hit.collider.name == "Level 1")
				Application.LoadLevel( "Level 1" );
				if(hit.collider.name == "Level 2")
				Application.LoadLevel( "Level 2" );
				if(hit.collider.name == "Level 3")
				Application.LoadLevel( "Level 3" );
				if(hit.collider.name == "Level 4")
				Application.LoadLevel( "Level 4" );
				if(hit.collider.name == "Level 5")
				Application.LoadLevel( "Level 5" );
				if(hit.collider.name == "Level 6")
				Application.LoadLevel( "Level 6" );
				if(hit.collider.name == "Level 7")
				Application.LoadLevel( "Level 7" );
				if(hit.collider.name == "Level 8")
				Application.LoadLevel( "Level 8" );
				if(hit.collider.name == "Level 9")
				Application.LoadLevel( "Level 9" );
				if(hit.collider.name == "Level 10")
				Application.LoadLevel( "Level 10" );
				if(hit.collider.name == "Level 11")
				Application.LoadLevel( "Level 11" );
				if(hit.collider.name == "Level 12")
				Application.LoadLevel( "Level 12" );
				if(hit.collider.name == "Level 13")
				Application.LoadLevel( "Level 13" );
				if(hit.collider.name == "Level 14")
				Application.LoadLevel( "Level 14" );
				if(hit.collider.name == "Level 15")
				Application.LoadLevel( "Level 15" );
				if(hit.collider.name == "Level 16")
				Application.LoadLevel( "Level 16" );
				if(hit.collider.name == "Level 17")
				Application.LoadLevel( "Level 17" );
				if(hit.collider.name == "Level 18")
				Application.LoadLevel( "Level 18" );
				if(hit.collider.name == "Level 19")
				Application.LoadLevel( "Level 19" );
				if(hit.collider.name == "Level 20")
				Application.LoadLevel( "Level 20" );
			}
		}
	}
	
	public virtual void  Main (){
	}
}
