/*
 * Reads "SavedLevel34" once in Start. Each frame, 34 enables level35Collider's collider and turns
 * level35Color white, 0 disables the collider and tints level35Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level35Unlock : MonoBehaviour
{
	public GameObject level35Collider;
	public GameObject level35Color;
	public int levelReached34;

	public virtual void  Update (){
		if(levelReached34==34)
		{
			level35Collider.collider.enabled=true;
			level35Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached34==0)
		{
			level35Collider.collider.enabled=false;
			level35Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached34 = PlayerPrefs.GetInt("SavedLevel34"); 
	}
}
