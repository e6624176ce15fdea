/*
 * Reads "SavedLevel19" once in Start. Each frame, 19 enables level20Collider's collider and turns
 * level20Color white, 0 disables the collider and tints level20Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level20Unlock : MonoBehaviour
{
	public GameObject level20Collider;
	public GameObject level20Color;
	public int levelReached19;

	public virtual void  Update (){
		if(levelReached19==19)
		{
			level20Collider.collider.enabled=true;
			level20Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached19==0)
		{
			level20Collider.collider.enabled=false;
			level20Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached19 = PlayerPrefs.GetInt("SavedLevel19"); 
	}
}
