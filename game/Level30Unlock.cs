/*
 * Reads "SavedLevel29" once in Start. Each frame, 29 enables level30Collider's collider and turns
 * level30Color white, 0 disables the collider and tints level30Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level30Unlock : MonoBehaviour
{
	public GameObject level30Collider;
	public GameObject level30Color;
	public int levelReached29;

	public virtual void  Update (){
		if(levelReached29==29)
		{
			level30Collider.collider.enabled=true;
			level30Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached29==0)
		{
			level30Collider.collider.enabled=false;
			level30Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached29 = PlayerPrefs.GetInt("SavedLevel29"); 
	}
}
