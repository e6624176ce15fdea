/*
 * Reads "SavedLevel1" once in Start. Each frame, 1 enables level2Collider's collider and turns
 * level2Color white, 0 disables the collider and tints level2Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level2Unlock : MonoBehaviour
{
	public GameObject level2Collider;
	public GameObject level2Color;
	public int levelReached1;

	public virtual void  Update (){
		if(levelReached1==1)
		{
			level2Collider.collider.enabled=true;
			level2Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached1==0)
		{
			level2Collider.collider.enabled=false;
			level2Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached1 = PlayerPrefs.GetInt("SavedLevel1");  
	}
}
