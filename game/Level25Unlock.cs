/*
 * Reads "SavedLevel24" once in Start. Each frame, 24 enables level25Collider's collider and turns
 * level25Color white, 0 disables the collider and tints level25Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level25Unlock : MonoBehaviour
{
	public GameObject level25Collider;
	public GameObject level25Color;
	public int levelReached24;

	public virtual void  Update (){
		if(levelReached24==24)
		{
			level25Collider.collider.enabled=true;
			level25Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached24==0)
		{
			level25Collider.collider.enabled=false;
			level25Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached24 = PlayerPrefs.GetInt("SavedLevel24"); 
	}
}
