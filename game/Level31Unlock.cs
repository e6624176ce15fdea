/*
 * Reads "SavedLevel30" once in Start. Each frame, 30 enables level31Collider's collider and turns
 * level31Color white, 0 disables the collider and tints level31Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level31Unlock : MonoBehaviour
{
	public GameObject level31Collider;
	public GameObject level31Color;
	public int levelReached30;

	public virtual void  Update (){
		if(levelReached30==30)
		{
			level31Collider.collider.enabled=true;
			level31Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached30==0)
		{
			level31Collider.collider.enabled=false;
			level31Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached30 = PlayerPrefs.GetInt("SavedLevel30"); 
	}
}
