/*
 * Reads "SavedLevel15" once in Start. Each frame, 15 enables level16Collider's collider and turns
 * level16Color white, 0 disables the collider and tints level16Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level16Unlock : MonoBehaviour
{
	public GameObject level16Collider;
	public GameObject level16Color;
	public int levelReached15;

	public virtual void  Update (){
		if(levelReached15==15)
		{
			level16Collider.collider.enabled=true;
			level16Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached15==0)
		{
			level16Collider.collider.enabled=false;
			level16Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached15 = PlayerPrefs.GetInt("SavedLevel15"); 
	}
}
