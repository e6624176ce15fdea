/*
 * Reads "SavedLevel13" once in Start. Each frame, 13 enables level14Collider's collider and turns
 * level14Color white, 0 disables the collider and tints level14Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level14Unlock : MonoBehaviour
{
	public GameObject level14Collider;
	public GameObject level14Color;
	public int levelReached13;

	public virtual void  Update (){
		if(levelReached13==13)
		{
			level14Collider.collider.enabled=true;
			level14Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached13==0)
		{
			level14Collider.collider.enabled=false;
			level14Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached13 = PlayerPrefs.GetInt("SavedLevel13"); 
	}
}
