/*
 * Reads "SavedLevel17" once in Start. Each frame, 17 enables level18Collider's collider and turns
 * level18Color white, 0 disables the collider and tints level18Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level18Unlock : MonoBehaviour
{
	public GameObject level18Collider;
	public GameObject level18Color;
	public int levelReached17;

	public virtual void  Update (){
		if(levelReached17==17)
		{
			level18Collider.collider.enabled=true;
			level18Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached17==0)
		{
			level18Collider.collider.enabled=false;
			level18Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached17 = PlayerPrefs.GetInt("SavedLevel17"); 
	}
}
