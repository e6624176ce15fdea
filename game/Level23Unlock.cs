/*
 * Reads "SavedLevel22" once in Start. Each frame, 22 enables level23Collider's collider and turns
 * level23Color white, 0 disables the collider and tints level23Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level23Unlock : MonoBehaviour
{
	public GameObject level23Collider;
	public GameObject level23Color;
	public int levelReached22;

	public virtual void  Update (){
		if(levelReached22==22)
		{
			level23Collider.collider.enabled=true;
			level23Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached22==0)
		{
			level23Collider.collider.enabled=false;
			level23Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached22 = PlayerPrefs.GetInt("SavedLevel22"); 
	}
}
