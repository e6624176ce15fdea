/*
 * Shows the saved jump count on this object's TextMesh, refreshed every frame.
 */
using UnityEngine;

public class Jump : MonoBehaviour
{
	public virtual void  Update (){
		// A missing "jump" key reads as 0, so this shows "Jumps:0".
		GetComponent<TextMesh>().text = "Jumps:"+ PlayerPrefs.GetInt("jump");
	}
	public virtual void  Main (){
	}
}
