/*
 * Reads "SavedLevel33" once in Start. Each frame, 33 enables level34Collider's collider and turns
 * level34Color white, 0 disables the collider and tints level34Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level34Unlock : MonoBehaviour
{
	public GameObject level34Collider;
	public GameObject level34Color;
	public int levelReached33;

	public virtual void  Update (){
		if(levelReached33==33)
		{
			level34Collider.collider.enabled=true;
			level34Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached33==0)
		{
			level34Collider.collider.enabled=false;
			level34Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached33 = PlayerPrefs.GetInt("SavedLevel33"); 
	}
}
