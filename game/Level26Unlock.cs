/*
 * Reads "SavedLevel25" once in Start. Each frame, 25 enables level26Collider's collider and turns
 * level26Color white, 0 disables the collider and tints level26Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level26Unlock : MonoBehaviour
{
	public GameObject level26Collider;
	public GameObject level26Color;
	public int levelReached25;

	public virtual void  Update (){
		if(levelReached25==25)
		{
			level26Collider.collider.enabled=true;
			level26Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached25==0)
		{
			level26Collider.collider.enabled=false;
			level26Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached25 = PlayerPrefs.GetInt("SavedLevel25"); 
	}
}
