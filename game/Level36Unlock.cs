/*
 * Reads "SavedLevel35" once in Start. Each frame, 35 enables level36Collider's collider and turns
 * level36Color white, 0 disables the collider and tints level36Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level36Unlock : MonoBehaviour
{
	public GameObject level36Collider;
	public GameObject level36Color;
	public int levelReached35;

	public virtual void  Update (){
		if(levelReached35==35)
		{
			level36Collider.collider.enabled=true;
			level36Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached35==0)
		{
			level36Collider.collider.enabled=false;
			level36Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached35 = PlayerPrefs.GetInt("SavedLevel35"); 
	}
}
