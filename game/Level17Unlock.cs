/*
 * Reads "SavedLevel16" once in Start. Each frame, 16 enables level17Collider's collider and turns
 * level17Color white, 0 disables the collider and tints level17Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level17Unlock : MonoBehaviour
{
	public GameObject level17Collider;
	public GameObject level17Color;
	public int levelReached16;

	public virtual void  Update (){
		if(levelReached16==16)
		{
			level17Collider.collider.enabled=true;
			level17Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached16==0)
		{
			level17Collider.collider.enabled=false;
			level17Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached16 = PlayerPrefs.GetInt("SavedLevel16"); 
	}
}
