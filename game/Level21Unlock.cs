/*
 * Reads "SavedLevel20" once in Start. Each frame, 20 enables level21Collider's collider and turns
 * level21Color white, 0 disables the collider and tints level21Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level21Unlock : MonoBehaviour
{
	public GameObject level21Collider;
	public GameObject level21Color;
	public int levelReached20;

	public virtual void  Update (){
		if(levelReached20==20)
		{
			level21Collider.collider.enabled=true;
			level21Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached20==0)
		{
			level21Collider.collider.enabled=false;
			level21Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached20 = PlayerPrefs.GetInt("SavedLevel20"); 
	}
}
