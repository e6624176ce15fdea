using UnityEngine;

public class Jump : MonoBehaviour
{
	public virtual void  Update (){
		( (TextMesh)GetComponent(typeof(TextMesh)) ).text = "Jumps:"+ (PlayerPrefs.GetInt("jump"));
	}
	public virtual void  Main (){
	}
}
