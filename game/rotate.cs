/*
 * Spins the object about the negative z axis at rotationSpeed degrees per second. A Spike trigger
 * plays a crash sound, spawns a popup, stops the spin and hides the object for a second, then
 * shows it again. Spinning resumes after one more second unless End was reached meanwhile.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class rotate : MonoBehaviour {
	public GameObject popup;
	public int rotationSpeed = 700;
	private bool dead = false;
	private bool ended = false;
	
	public AudioClip crashSound;
    
	public void Update () {
		transform.Rotate(-Vector3.forward * rotationSpeed * Time.deltaTime);
	}
	
	
	public IEnumerator OnTriggerEnter (Collider other) {
		if (other.gameObject.CompareTag ("Spike") && dead == false) {
			audio.PlayOneShot(crashSound);
		    Instantiate(popup, transform.position, Quaternion.identity);
		    
			dead = true;			
			// The speed is kept locally so it can be restored, and the `ended` check prevents
			// resuming after the finish.
			int speed = rotationSpeed;
			rotationSpeed = 0;
			renderer.enabled = false;
			yield return new WaitForSeconds (1);
			renderer.enabled = true;
			yield return new WaitForSeconds (1);
			if (!ended)
				rotationSpeed = speed;
			dead = false;
			
			
		}if (other.gameObject.CompareTag("End")){
			ended = true;
			rotationSpeed = 0;
		}
	}
}
