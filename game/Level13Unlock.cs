/*
 * Reads "SavedLevel12" once in Start. Each frame, 12 enables level13Collider's collider and turns
 * level13Color white, 0 disables the collider and tints level13Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level13Unlock : MonoBehaviour
{
	public GameObject level13Collider;
	public GameObject level13Color;
	public int levelReached12;

	public virtual void  Update (){
		if(levelReached12==12)
		{
			level13Collider.collider.enabled=true;
			level13Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached12==0)
		{
			level13Collider.collider.enabled=false;
			level13Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached12 = PlayerPrefs.GetInt("SavedLevel12"); 
	}
}
