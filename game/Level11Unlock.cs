/*
 * Reads "SavedLevel10" once in Start. Each frame, 10 enables level11Collider's collider and turns
 * level11Color white, 0 disables the collider and tints level11Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level11Unlock : MonoBehaviour
{
	public GameObject level11Collider;
	public GameObject level11Color;
	public int levelReached10;

	public virtual void  Update (){
		if(levelReached10==10)
		{
			level11Collider.collider.enabled=true;
			level11Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached10==0)
		{
			level11Collider.collider.enabled=false;
			level11Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start() {
		levelReached10 = PlayerPrefs.GetInt("SavedLevel10"); 
	}
}
