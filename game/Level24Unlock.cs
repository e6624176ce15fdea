/*
 * Reads "SavedLevel23" once in Start. Each frame, 23 enables level24Collider's collider and turns
 * level24Color white, 0 disables the collider and tints level24Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level24Unlock : MonoBehaviour
{
	public GameObject level24Collider;
	public GameObject level24Color;
	public int levelReached23;

	public virtual void  Update (){
		if(levelReached23==23)
		{
			level24Collider.collider.enabled=true;
			level24Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached23==0)
		{
			level24Collider.collider.enabled=false;
			level24Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start(){
		levelReached23 = PlayerPrefs.GetInt("SavedLevel23"); 
	}
}
