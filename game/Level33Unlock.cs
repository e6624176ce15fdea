/*
 * Reads "SavedLevel32" once in Start. Each frame, 32 enables level33Collider's collider and turns
 * level33Color white, 0 disables the collider and tints level33Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level33Unlock : MonoBehaviour
{
	public GameObject level33Collider;
	public GameObject level33Color;
	public int levelReached32;

	public virtual void  Update (){
		if(levelReached32==32)
		{
			level33Collider.collider.enabled=true;
			level33Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached32==0)
		{
			level33Collider.collider.enabled=false;
			level33Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached32 = PlayerPrefs.GetInt("SavedLevel32"); 
	}
}
