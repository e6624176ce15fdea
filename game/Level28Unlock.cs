/*
 * Reads "SavedLevel27" once in Start. Each frame, 27 enables level28Collider's collider and turns
 * level28Color white, 0 disables the collider and tints level28Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level28Unlock : MonoBehaviour
{
	public GameObject level28Collider;
	public GameObject level28Color;
	public int levelReached27;

	public virtual void  Update (){
		if(levelReached27==27)
		{
			level28Collider.collider.enabled=true;
			level28Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached27==0)
		{
			level28Collider.collider.enabled=false;
			level28Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached27 = PlayerPrefs.GetInt("SavedLevel27"); 
	}
}
