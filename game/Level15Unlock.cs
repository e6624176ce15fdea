/*
 * Reads "SavedLevel14" once in Start. Each frame, 14 enables level15Collider's collider and turns
 * level15Color white, 0 disables the collider and tints level15Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level15Unlock : MonoBehaviour
{
	public GameObject level15Collider;
	public GameObject level15Color;
	public int levelReached14;

	public virtual void  Update (){
		if(levelReached14==14)
		{
			level15Collider.collider.enabled=true;
			level15Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached14==0)
		{
			level15Collider.collider.enabled=false;
			level15Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached14 = PlayerPrefs.GetInt("SavedLevel14"); 
	}
}
