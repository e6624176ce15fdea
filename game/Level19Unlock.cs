/*
 * Reads "SavedLevel18" once in Start. Each frame, 18 enables level19Collider's collider and turns
 * level19Color white, 0 disables the collider and tints level19Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level19Unlock : MonoBehaviour
{
	public GameObject level19Collider;
	public GameObject level19Color;
	public int levelReached18;

	public virtual void  Update (){
		if(levelReached18==18)
		{
			level19Collider.collider.enabled=true;
			level19Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached18==0)
		{
			level19Collider.collider.enabled=false;
			level19Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached18 = PlayerPrefs.GetInt("SavedLevel18"); 
	}
}
