/*
 * Reads "SavedLevel28" once in Start. Each frame, 28 enables level29Collider's collider and turns
 * level29Color white, 0 disables the collider and tints level29Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level29Unlock : MonoBehaviour
{
	public GameObject level29Collider;
	public GameObject level29Color;
	public int levelReached28;

	public virtual void  Update (){
		if(levelReached28==28)
		{
			level29Collider.collider.enabled=true;
			level29Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached28==0)
		{
			level29Collider.collider.enabled=false;
			level29Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached28 = PlayerPrefs.GetInt("SavedLevel28"); 
	}
}
