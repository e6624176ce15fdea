/*
 * Reads "SavedLevel21" once in Start. Each frame, 21 enables level22Collider's collider and turns
 * level22Color white, 0 disables the collider and tints level22Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level22Unlock : MonoBehaviour
{
	public GameObject level22Collider;
	public GameObject level22Color;
	public int levelReached21;

	public virtual void  Update (){
		if(levelReached21==21)
		{
			level22Collider.collider.enabled=true;
			level22Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached21==0)
		{
			level22Collider.collider.enabled=false;
			level22Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached21 = PlayerPrefs.GetInt("SavedLevel21"); 
	}
}
