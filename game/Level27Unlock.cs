/*
 * Reads "SavedLevel26" once in Start. Each frame, 26 enables level27Collider's collider and turns
 * level27Color white, 0 disables the collider and tints level27Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level27Unlock : MonoBehaviour
{
	public GameObject level27Collider;
	public GameObject level27Color;
	public int levelReached26;

	public virtual void  Update (){
		if(levelReached26==26)
		{
			level27Collider.collider.enabled=true;
			level27Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached26==0)
		{
			level27Collider.collider.enabled=false;
			level27Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached26 = PlayerPrefs.GetInt("SavedLevel26"); 
	}
}
