/*
 * Reads "SavedLevel9" once in Start. Each frame, 9 enables level10Collider's collider and turns
 * level10Color white, 0 disables the collider and tints level10Color translucent dark blue, and
 * other values change nothing.
 */
using UnityEngine;

public class Level10Unlock : MonoBehaviour
{
	public GameObject level10Collider;
	public GameObject level10Color;
	public int levelReached9;

	public virtual void  Update (){
		if(levelReached9==9)
		{
			level10Collider.collider.enabled=true;
			level10Color.renderer.material.color=Color.white;
		}
		else
		if(levelReached9==0)
		{
			level10Collider.collider.enabled=false;
			level10Color.renderer.material.color=new Color( 0,0,0.2f,0.5f);
		}
	}
	
	public virtual void  Start (){
		levelReached9 = PlayerPrefs.GetInt("SavedLevel9"); 
	}
}
