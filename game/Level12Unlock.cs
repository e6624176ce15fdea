/*
 * Reads "SavedLevel11" once in Start. Each frame, 11 enables level12Collider's collider and turns
 * level12Color white, 0 disables the collider and tints level12Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level12Unlock : MonoBehaviour
{
	public GameObject level12Collider;
	public GameObject level12Color;
	public int levelReached11;

	public virtual void  Update (){
		if(levelReached11==11)
		{
			level12Collider.collider.enabled=true;
			level12Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached11==0)
		{
			level12Collider.collider.enabled=false;
			level12Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached11 = PlayerPrefs.GetInt("SavedLevel11"); 
	}
}
