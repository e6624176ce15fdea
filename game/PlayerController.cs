/*
 * Drives a runner body that moves at a fixed horizontal speed and jumps on a held mouse button.
 * Start keeps the body still for one second. FixedUpdate applies downward force and casts two
 * short rays to set `grounded`, and Update reads that flag to allow a jump. Collisions tagged End
 * record the level, Spike counts an attempt and respawns the body, and Wall plays a sound. Attempt
 * and jump counts persist in PlayerPrefs under "attempt" and "jump".
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayerController : MonoBehaviour {
	
	public float movespeed = 10.0f;
	public float startspeed = 10.0f;
	public float gravity = 50.0f;
	public float jumpSpeed = 19.0f;
	public int jump = 0;
	public int attempt = 1;
	
	
	public AudioClip impact;
	public AudioClip finish;
	
	static public int totalJumps = 0;
	static public int attemptf = 1;
	private bool grounded = false;
	private bool dead = false;
	private bool jumping = true;
	public Transform Respawn;
	
	// Use this for initialization


	IEnumerator Start () {
		// WaitForSeconds below runs on scaled time, so with a timeScale of 0 the player would
		// never start moving.
		Time.timeScale = 1;
		attemptf = 1;
		totalJumps = 0;
		movespeed = 0;
		yield return new WaitForSeconds(1);
		movespeed = startspeed;
		
	}

	public void Awake () {
		if (PlayerPrefs.HasKey("attempt")){
		attempt = PlayerPrefs.GetInt("attempt");
		}
		if (PlayerPrefs.HasKey("jump")){
		jump = PlayerPrefs.GetInt("jump");
		}
	}
		
	
	void FixedUpdate () {
		
		// Apply gravity
		rigidbody.AddForce (new Vector3 (0, -gravity, 0));
		RaycastHit hit = new RaycastHit();
		Vector3 frmLeft = new Vector3(-.4f,0,0);
		Vector3 down = -Vector3.up;
		Vector3 frmRight = new Vector3(.4f,0,0);
		
		// Two rays of length 0.65 start 0.4 to each side of centre, so standing on an edge still
		// counts as ground. If the left ray hits, the right one is not cast, and `hit` holds the
		// left result.
		if(Physics.Raycast(transform.position + frmLeft, down, out hit, .65f) ||
		   Physics.Raycast(transform.position + frmRight, down, out hit, .65f))
		{
			grounded = true;
			// Landing on a Spike does not count as ground, so the player cannot jump off spikes.
			if(hit.collider.gameObject.tag == "Spike")
				grounded = false;
		}
		else
		{
			grounded = false;
			// `jumping` is re-armed only while airborne, so a single press cannot fire repeated
			// jumps while the rays still touch the ground just after takeoff.
			jumping = true;
		}
	}
	
	public void Update () {
		// Set velocity		
		rigidbody.velocity = new Vector3(movespeed, rigidbody.velocity.y, rigidbody.velocity.z);

		// Jump
		if (Input.GetMouseButton (0) && jumping == true && grounded) {
			grounded = false;
			jumping = false;
			rigidbody.velocity = new Vector3(rigidbody.velocity.x, jumpSpeed, rigidbody.velocity.z);
			jump++;
			totalJumps++;
			PlayerPrefs.SetInt("jump", jump);
		}
	}
	
	IEnumerator OnCollisionEnter (Collision other) {
		if (other.gameObject.CompareTag("End")){
			rigidbody.drag = 100;
			jumping = false;
			audio.PlayOneShot (finish);
			// The key carries the level index. For example, level 3 stores SavedLevel3 = 3.
			PlayerPrefs.SetInt("SavedLevel" + Application.loadedLevel, Application.loadedLevel);
			PlayerPrefs.Save ();
		}
			
		// The `dead` flag stops repeated spike contacts during the two-second respawn from
		// counting extra attempts.
		if (other.gameObject.CompareTag ("Spike") && dead == false) {
			rigidbody.drag = 100;
			jumping = false;
			dead = true;
			attempt++;
			attemptf++;					
			PlayerPrefs.SetInt("attempt", attempt);
			yield return new WaitForSeconds (1);			
			transform.position = Respawn.position;
			yield return new WaitForSeconds (1);
			rigidbody.drag = 0;
			jumping = true;
			dead = false;
		}
		if (other.gameObject.CompareTag("Wall")){
			// Only wall hits faster than 15 units per second play the impact sound.
			if (other.relativeVelocity.magnitude > 15){
			    audio.PlayOneShot (impact);
			}
		}
	}	
}
