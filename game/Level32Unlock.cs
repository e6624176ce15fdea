/*
 * Reads "SavedLevel31" once in Start. Each frame, 31 enables level32Collider's collider and turns
 * level32Color white, 0 disables the collider and tints level32Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level32Unlock : MonoBehaviour
{
	public GameObject level32Collider;
	public GameObject level32Color;
	public int levelReached31;

	public virtual void  Update (){
		if(levelReached31==31)
		{
			level32Collider.collider.enabled=true;
			level32Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached31==0)
		{
			level32Collider.collider.enabled=false;
			level32Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached31 = PlayerPrefs.GetInt("SavedLevel31"); 
	}
}
